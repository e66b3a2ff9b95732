/*
 * Wraps a native numeric_data_descriptor pointer given at construction and returns it unchanged
 * through Imp, without freeing or altering it.
 */
namespace TeldaZo.Imaging.ImageOp {
	unsafe public class
	NumericDataDescriptor
	{
		private unsafe dralaro.numeric_data_descriptor*	m_Imp;
		
		public
		unsafe
		NumericDataDescriptor (
						dralaro.numeric_data_descriptor* imp
						)
		{
			m_Imp = imp;
		}
		
		public
		unsafe
		dralaro.numeric_data_descriptor*
		Imp
		{
			get {
				return m_Imp;
			}
		}
	}
		

}
