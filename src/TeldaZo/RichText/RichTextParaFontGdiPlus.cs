using System;

namespace TeldaZo.RichText
{

public class ParaFormat
{
	// PARAFORMAT2 structure
	// Contains paragraph attributes. 
	public PARAFORMAT2 m_ParaFmt;

	// Paragraph alignment
	public enum PFA : ushort
	{
		LEFT            = 0x0001,
		RIGHT           = 0x0002,
		CENTER          = 0x0003,
		JUSTIFY         = 0x0004,
		/// <summary>
		/// JUSTIFY and FULL_INTERWORD share the value 4, so a value read back cannot tell them
		/// apart.
		/// </summary>
		FULL_INTERWORD  = 0x0004,
	}

	// dwMask - specifies which paragraph attributes are being requested or set
	[Flags]
	public enum PFM : uint
	{
		NONE            = 0x00000000,
		STARTINDENT     = 0x00000001,
		RIGHTINDENT     = 0x00000002,
		OFFSET          = 0x00000004,
		ALIGNMENT       = 0x00000008,
		TABSTOPS        = 0x00000010,
		NUMBERING       = 0x00000020,
		SPACEBEFORE     = 0x00000040,
		SPACEAFTER      = 0x00000080,
		LINESPACING     = 0x00000100,
		/// <summary>
		/// Bit 0x200 is not defined here, so STYLE skips from 0x100 to 0x400.
		/// </summary>
		STYLE           = 0x00000400,
		BORDER          = 0x00000800,
		SHADING         = 0x00001000,
		NUMBERINGSTYLE  = 0x00002000,
		NUMBERINGTAB    = 0x00004000,
		NUMBERINGSTART  = 0x00008000,
		RTLPARA         = 0x00010000,
		KEEP            = 0x00020000,
		KEEPNEXT        = 0x00040000,
		PAGEBREAKBEFORE = 0x00080000,
		NOLINENUMBER    = 0x00100000,
		NOWIDOWCONTROL  = 0x00200000,
		DONOTHYPHEN     = 0x00400000,
		SIDEBYSIDE      = 0x00800000,
		TABLE           = 0x40000000,
		OFFSETINDENT    = 0x80000000,
	}

	//	structure sizes are:
	//		PARAFORMAT2		= 188
	//		PARAFORMAT		=	156
	public enum Size : uint
	{
		/// <summary>
		/// Byte sizes for the cbSize field. The control reads only as many fields as the size
		/// declares, so 156 limits it to the PARAFORMAT part.
		/// </summary>
		PARAFORMAT2 = 188,
		PARAFORMAT  = 156,
	}
}

public class CharFormat
{
    // CHARFORMAT2W structure
    // Contains character formatting attributes
    //	enum dwMask
    //	enum dwEffects
	//
    //	uint32 dwMask - Specifies which attributes are being requested or set.
	//
	//	CFM_BOLD - The CFE_BOLD effect is supported and reflects a boldface font when set.
	//	CFM_CHARSET - A character set change can be made; the bCharSet member is supported. This flag has no corresponding CFE_ flag value.
	//	CFM_COLOR - The CFE_AUTOCOLOR effect is supported; text color is reflected by the crTextColor member when this effect is not in use.
	//	CFM_ITALIC - The CFE_ITALIC effect is supported and reflects italicized font when set.
	//	CFM_STRIKEOUT - The CFE_STRIKEOUT effect is supported and reflects an overstruck font (a line through the characters) when set.
	//	CFM_UNDERLINE - The CFE_UNDERLINE effect is supported and reflects the underlined font when set.
	//	CFM_PROTECTED - The CFE_PROTECTED effect is supported.
	//	CFM_LINK - The CFE_LINK effect is supported.
	public CHARFORMAT2W m_CharFmt;

	// dwEffects - character effects
	[Flags]
	public enum CFE : uint
	{
		NONE            = 0x00000000,
		BOLD            = 0x00000001,
		ITALIC          = 0x00000002,
		UNDERLINE       = 0x00000004,
		STRIKEOUT       = 0x00000008,
		PROTECTED       = 0x00000010,
		LINK            = 0x00000020,
		SMALLCAPS       = 0x00000040,
		ALLCAPS         = 0x00000080,
		HIDDEN          = 0x00000100,
		OUTLINE         = 0x00000200,
		SHADOW          = 0x00000400,
		EMBOSS          = 0x00000800,
		IMPRINT         = 0x00001000,
		DISABLED        = 0x00002000,
		REVISED         = 0x00004000,
		SUBSCRIPT       = 0x00010000,
		SUPERSCRIPT     = 0x00020000,
		/// <summary>
		/// Shares bit 0x04000000 with CFM.BACKCOLOR.
		/// </summary>
		AUTOBACKCOLOR   = 0x04000000,
		/// <summary>
		/// Shares bit 0x40000000 with CFM.COLOR.
		/// </summary>
		AUTOCOLOR       = 0x40000000,
	}

	// dwMask - specifies which character attributes are being requested or set
	[Flags]
	public enum CFM : uint
	{
		NONE            = 0x00000000,
		BOLD            = 0x00000001,
		ITALIC          = 0x00000002,
		UNDERLINE       = 0x00000004,
		STRIKEOUT       = 0x00000008,
		PROTECTED       = 0x00000010,
		LINK            = 0x00000020,
		SMALLCAPS       = 0x00000040,
		ALLCAPS         = 0x00000080,
		HIDDEN          = 0x00000100,
		OUTLINE         = 0x00000200,
		SHADOW          = 0x00000400,
		EMBOSS          = 0x00000800,
		IMPRINT         = 0x00001000,
		DISABLED        = 0x00002000,
		REVISED         = 0x00004000,
		REVAUTHOR       = 0x00008000,
		/// <summary>
		/// SUBSCRIPT and SUPERSCRIPT share mask 0x30000, which covers both effect bits 0x10000 and
		/// 0x20000. Setting either mask lets both effects change together.
		/// </summary>
		SUBSCRIPT       = 0x00030000,
		SUPERSCRIPT     = 0x00030000,
		ANIMATION       = 0x00040000,
		STYLE           = 0x00080000,
		KERNING         = 0x00100000,
		SPACING         = 0x00200000,
		WEIGHT          = 0x00400000,
		UNDERLINETYPE   = 0x00800000,
		LCID            = 0x02000000,
		BACKCOLOR       = 0x04000000,
		CHARSET         = 0x08000000,
		OFFSET          = 0x10000000,
		FACE            = 0x20000000,
		COLOR           = 0x40000000,
		/// <summary>
		/// Same bit as COLOR, so the two names cannot be told apart when testing a mask.
		/// </summary>
		AUTOCOLOR       = 0x40000000,
		SIZE            = 0x80000000,
	}

	// structure sizes
	public enum Size : uint
	{
		/// <summary>
		/// Byte sizes for cbSize. 92 limits the control to the CHARFORMATW fields.
		/// </summary>
		CHARFORMAT2W = 116,
		CHARFORMATW  = 92,
	}
}

} // Namespace TeldaZo.RichText
