/*
 * Defines two aspect-ratio styles as unsigned values: SourcePixels and DisplayFrame.
 */
namespace TeldaZo.Multimedia {
	public enum
	AspectRatioStyle	: uint
	{
		SourcePixels 	= 2,
		DisplayFrame	= 1
	};

}
