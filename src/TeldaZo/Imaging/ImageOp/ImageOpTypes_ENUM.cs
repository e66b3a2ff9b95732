/*
 * Declares the numeric and pixel data-type codes used by the imaging code, and the compositing
 * modes, of which ImageOpGlobals converts only SourceCopy and SourceOver.
 */
using TeldaZo.SyroLix;


namespace TeldaZo.Imaging.ImageOp {
		public enum
		ImageDataType								: uint
		{
		/// <summary>
		/// NONE is also what DrawingUtils sends for any pixel format it does not map.
		/// </summary>
		NONE												= 0,
		UINT8											= 1,
		SINT8											= 2,
		
		UINT16											= 3,
		SINT16											= 4,
		
		UINT32											= 5,
		SINT32											= 6,
		
		UINT64											= 7,
		SINT64											= 8,
		
		FLOAT32										= 9,
		FLOAT64										= 10,
		
		RGB_UINT8_0									= 20,
		RGB_UINT8_1									= 21,
		
		RGBA_UINT8_0									= 22,
		RGBA_UINT8_1									= 23,
		
		PRGBA_UINT8_0									= 32,
		PRGBA_UINT8_1									= 33,
		};
		
		
		public enum
		CompositingMode								: uint
		{
		SourceCopy									= 0,
		SourceOver									= 1,
		DestinationOver								= 6,
		PlusLighter									= 8,
		};
		

}
