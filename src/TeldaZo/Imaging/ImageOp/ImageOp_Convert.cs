/*
 * Declares a public class that holds no members and does nothing.
 */
namespace TeldaZo.Imaging.ImageOp {
	public class
	ImageOp_Convert
	{	
	}
}
