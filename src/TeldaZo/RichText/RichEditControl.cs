using System;

namespace TeldaZo.RichText
{
	// RichEditControl class encapsulates the rich text control.
	public class RichEditControl
	{
		// The value for the SETTEXTEX.Flags field of the extended SetText structure (pointed to by wparam of the EM_SETTEXTEX message) 
		public enum SCF : uint
		{
			DEFAULT             = 0x0000,  // Set text insertion occurs at the insertion point.
			SELECTION           = 0x0001,  // Set text insertion occurs at the end of the selection.
			WORD                = 0x0002,  // Set text insertion occurs at the end of the selection, include the preceding space if a selection covers an entire word. Selection must be empty and at the end of a nonempty word.
			ALL                 = 0x0004,  // Set text replaces entire contents of the RichEdit control.
		}

		// The rich edit messages sent to the control
		internal enum WindowMessages : uint
		{
			EM_SETTYPOGRAPHYOPTIONS = 0x0400 + 202,  // WM_USER + 202
		}

		// The typography options of EM_SETTYPOGRAPHYOPTIONS
		internal enum TypographyOptions : uint
		{
			ADVANCEDTYPOGRAPHY  = 0x0001,
		}

		// SetAdvancedTypography - Turn on Advanced Typographic (ATO) support for the specified rich edit control
		public static unsafe void SetAdvancedTypography(IntPtr hwnd)
		{
            // EM_SETTYPOGRAPHYOPTIONS takes the options in wParam and a mask in lParam. Passing
            // ADVANCEDTYPOGRAPHY in both sets only that bit and leaves other options unchanged.
            Module.SendMessageW((HWND__*)hwnd.ToPointer(), (uint)WindowMessages.EM_SETTYPOGRAPHYOPTIONS, (uint)TypographyOptions.ADVANCEDTYPOGRAPHY, (int)TypographyOptions.ADVANCEDTYPOGRAPHY);
		}
	}
}
