/*
 * Declares an unsafe public class that has no members or behaviour.
 */
namespace TeldaZo.Imaging.ImageOp {
	unsafe public class
	ImageOp_BilinearInterpolate {
	}
	
}
