/*
 * Gives managed code typed access to QuickTime functions reached through Module, as static members
 * and nested types of the partial QT class. Opaque native handles travel as int-backed enums whose
 * Null member is zero. Four-byte codes and selectors travel as uint or int enums, and 16.16
 * fixed-point and time values as small structs holding one raw 32-bit integer. Each wrapper casts
 * its arguments down to int or uint, calls the Module function of the same name and casts the
 * result back. Failure codes come back as OSErr or ComponentResult, which ThrowExceptionIfError
 * turns into QuickTimeException; MovieExportGetDataState works on a native export parameter block
 * only after SetQTParams supplies it.
 */
using System;
using System.Runtime.InteropServices;

namespace TeldaZo.Multimedia.QuickTime {
	/// <summary>
	/// *  Managed wrapper for quicktime.dll
	/// </summary>
	public partial class QT {
		
		//---------------
		// Supporting Data Types
		//--------------
		
		//  fixed.h
		//----------

		/// <summary>
		/// * fixed_t
		/// *  Fixed point number, 
		/// *  -32768.0 to 32767.99998  resolution 0.00001
		/// *  represents the least significant 4 digits
		/// *  of the fraction
		/// *  .<int 16> <USHORT 16>
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=4)]
		unsafe public partial struct Fixed {
			/// <summary>
			/// The only state is the raw 16.16 word, with the integer part in the upper 16 bits and
			/// the fraction in the lower 16. ToQT hands this word to native calls unchanged, and
			/// FromQT takes it back the same way.
			/// </summary>
			private int v;

			/// <summary>
			/// Shifts the 16 bits of the integer part up and ORs in the fraction. Example: (1,
			/// 0x8000) gives 0x00018000 = 98304, and 98304 / 65536 = 1.5. (-2, 0x8000) gives
			/// 0xFFFE8000, which reads back as -1.5, so the fraction of a negative value counts
			/// upward from the more negative integer.
			/// </summary>
			static int construct(short v_int, ushort v_fract) {
				return (int)((ushort)v_int) << 16 | v_fract;
			}
			
			public Fixed(short v_int, ushort v_fract) {
				v = construct(v_int,v_fract);
			}

			/// <summary>
			/// A whole number with zero fraction: Fixed(1) is raw 65536, the value 1.0, and
			/// Fixed(-1) is raw 0xFFFF0000.
			/// </summary>
			public Fixed(short v_int) {
				v = construct(v_int, 0);
			}

			/// <summary>
			/// Right shift on an int is arithmetic, so the sign survives. Raw 0xFFFE8000 (-1.5)
			/// yields -2, not -1, and Fraction then supplies the +0.5.
			/// </summary>
			public short Integer {
				get {
					return (short)(ToQT() >> 16);
				}
			}
			
			/// <summary>
			/// Keeps only the low 16 bits, always read as unsigned; for -1.5 this is 0x8000 while
			/// Integer is -2.
			/// </summary>
			public ushort Fraction {
				get {
					return (ushort)(ToQT() & 0xFFFF);
				}
			}
			public int ToQT() {
				return v;
			}
			/// <summary>
			/// Wraps a raw 16.16 word from a native call without any scaling: FromQT(65536) is 1.0,
			/// and FromQT(1) is the smallest step, 1/65536.
			/// </summary>
			public static Fixed FromQT(int v_) {
				Fixed fixed_=new Fixed();
				fixed_.v = v_;	
				return fixed_;
			}
			/// <summary>
			/// Divides the signed raw word by 2^16: raw 98304 gives 1.5 and raw -98304 gives -1.5.
			/// No conversion from double back to Fixed is offered; values are built from integer
			/// parts, fractions or FixRatio.
			/// </summary>
			public static explicit operator double(Fixed uf) {
				return (double)uf.ToQT() / (double)(1 << 16);
			}
			/// <summary>
			/// Only a whole short converts, and only explicitly, so (Fixed)(short)2 is raw 131072.
			/// </summary>
			public static explicit operator Fixed(short v) {
				return new Fixed(v);
			}

			/// <summary>
			/// All six comparisons act on the signed raw word, which orders the same way as the
			/// real values because every Fixed shares one scale.
			/// </summary>
			[return: MarshalAs(UnmanagedType.U1)]
			public static bool operator ==(Fixed tv1, Fixed tv2) {
				return tv1.v == tv2.v;
			}
			[return: MarshalAs(UnmanagedType.U1)]
			public static bool operator !=(Fixed tv1, Fixed tv2) {
				return tv1.v != tv2.v;
			}
			[return: MarshalAs(UnmanagedType.U1)]
			public static bool operator > (Fixed tv1, Fixed tv2) {
				return tv1.v > tv2.v;
			}
			[return: MarshalAs(UnmanagedType.U1)]
			public static bool operator >=(Fixed tv1, Fixed tv2) {
				return tv1.v >= tv2.v;
			}
			[return: MarshalAs(UnmanagedType.U1)]
			public static bool operator < (Fixed tv1, Fixed tv2) {
				return tv1.v <  tv2.v;
			}
			[return: MarshalAs(UnmanagedType.U1)]
			public static bool operator <=(Fixed tv1, Fixed tv2) {
				return tv1.v <= tv2.v;
			}
			/// <summary>
			/// Negation, addition and subtraction act on raw words with no range check. Example:
			/// 1.5 + 0.25 is 98304 + 16384 = 114688, which is 1.75.
			/// </summary>
			public static Fixed operator -(Fixed tv) {
				return FromQT(-tv.v);
			}
			public static Fixed operator +(Fixed tv1, Fixed tv2) {
				return FromQT(tv1.v + tv2.v);
			}
			public static Fixed operator -(Fixed tv1, Fixed tv2) {
				return FromQT(tv1.v - tv2.v);
			}
		}
		/// <summary>
		/// *  UnsignedFixed
		/// *  Fixed point number, 0.0 to 65535.99998  resolution 0.00001
		/// *  represents the least significant 4 digits
		/// *  of the fraction
		/// *  .<unsigned unsigned 16> <USHORT 16>
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=4)]
		unsafe public partial struct UnsignedFixed {
			/// <summary>
			/// Raw unsigned 16.16 word; the upper 16 bits are an unsigned integer part from 0 to
			/// 65535.
			/// </summary>
			private uint v;

			/// <summary>
			/// Example: (3, 0x4000) gives 0x00034000 = 212992, and 212992 / 65536 = 3.25.
			/// </summary>
			static uint construct(ushort v_int, ushort v_fract) {
				return ((uint)((ushort)v_int)) << 16 | v_fract;
			}
			
			public UnsignedFixed(ushort v_int, ushort v_fract) {
				v = construct(v_int,v_fract);
			}

			public UnsignedFixed(ushort v_int) {
				v = construct(v_int, 0);
			}

			public ushort Integer {
				get {
					return (ushort)(this.ToQT() >> 16);
				}
			}
			
			public ushort Fraction {
				get {
					return (ushort)(this.ToQT() & 0xFFFF);
				}
			}
			public uint ToQT() {
				return v;
			}
			public static UnsignedFixed FromQT(uint v_) {
				UnsignedFixed uf=new UnsignedFixed();
				uf.v = v_;	
				return uf;
			}
			/// <summary>
			/// Divides without a sign. Raw 0xFFFF8000 gives 65535.5, whereas the same bits in Fixed
			/// mean -0.5, so the two structs are not interchangeable for one native value.
			/// </summary>
			public static explicit operator double(UnsignedFixed uf) {
				return (double)uf.ToQT() / 65536.0;
			}
			public static explicit operator UnsignedFixed(ushort v) {
				return new UnsignedFixed(v);
			}

			/// <summary>
			/// The comparisons are unsigned on the raw word, so every value with the top bit set
			/// sorts above every value without it.
			/// </summary>
			[return: MarshalAs(UnmanagedType.U1)]
			public static bool operator ==(UnsignedFixed tv1, UnsignedFixed tv2) {
				return tv1.v == tv2.v;
			}
			[return: MarshalAs(UnmanagedType.U1)]
			public static bool operator !=(UnsignedFixed tv1, UnsignedFixed tv2) {
				return tv1.v != tv2.v;
			}
			[return: MarshalAs(UnmanagedType.U1)]
			public static bool operator > (UnsignedFixed tv1, UnsignedFixed tv2) {
				return tv1.v > tv2.v;
			}
			[return: MarshalAs(UnmanagedType.U1)]
			public static bool operator >=(UnsignedFixed tv1, UnsignedFixed tv2) {
				return tv1.v >= tv2.v;
			}
			[return: MarshalAs(UnmanagedType.U1)]
			public static bool operator < (UnsignedFixed tv1, UnsignedFixed tv2) {
				return tv1.v <  tv2.v;
			}
			[return: MarshalAs(UnmanagedType.U1)]
			public static bool operator <=(UnsignedFixed tv1, UnsignedFixed tv2) {
				return tv1.v <= tv2.v;
			}
			/// <summary>
			/// Addition and subtraction act on the uint raw words with no range check, exactly as
			/// the uint operators give them.
			/// </summary>
			public static UnsignedFixed operator +(UnsignedFixed tv1, UnsignedFixed tv2) {
				return FromQT(tv1.v + tv2.v);
			}
			public static UnsignedFixed operator -(UnsignedFixed tv1, UnsignedFixed tv2) {
				return FromQT(tv1.v - tv2.v);
			}
		}

		//  ImageCompression.h
		//----------

		[StructLayout(LayoutKind.Sequential, Pack=2)]
		public struct Rect {
			/// <summary>
			/// Holds the global Rect as its only field, so this struct's layout is that of
			/// global::Rect. It is packed to 2 bytes, while the wrappers below use Pack=4.
			/// </summary>
			public global::Rect @base;
		}
		/// <summary>
		/// This wrapper and the next four each hold one global struct of the same name in __base
		/// and add nothing else. Code reaches the native fields through __base.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=4)]
		public struct ComponentDescription {
			public global::ComponentDescription __base;
		}
		
		[StructLayout(LayoutKind.Sequential, Pack=4)]
		public struct SoundComponentData {
			public global::SoundComponentData __base;
		}
		
		[StructLayout(LayoutKind.Sequential, Pack=4)]
		public struct TimeRecord {
			public global::TimeRecord __base;
		}
		
		[StructLayout(LayoutKind.Sequential, Pack=4)]
		public struct SampleDescription {
			public global::SampleDescription __base;
		}
		
		[StructLayout(LayoutKind.Sequential, Pack=4)]
		public struct SampleReference64Record {
			public global::SampleReference64Record __base;
		}
		
		//  Movies.m.i
		//----------

		[StructLayout(LayoutKind.Sequential, Pack=4)]
		public struct SoundDescription {
			/// <summary>
			/// Same single-field wrapper pattern, here for the global SoundDescription.
			/// </summary>
			public global::SoundDescription __base;
		}
		
		//--------------
		// Time Values
		//--------------
		/// <summary>
		/// * TimeValue
		/// *  Time is measured in "movie time" in the following
		/// *  data types:
		/// *
		/// *		TimeValue			actual duration in media time scale
		/// *		MediaTime			time only relative to the start of a piece of
		/// *							media data
		/// *		TimeBaseRecord		information about a time base, including its
		/// *							time scale and rate
		/// *
		/// *  Time Values
		/// *  You supply time values to QuickTime.  They are 32 bit values.
		/// *  TimeScales
		/// *  Time Scales must be specified to define the units of time.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=4)]
		unsafe public struct TimeValue {
			/// <summary>
			/// A raw count of time-scale units. Its length in seconds needs the matching TimeScale:
			/// 1200 units at a scale of 600 per second is two seconds. The struct does not carry
			/// its scale.
			/// </summary>
			int v;
			
			public TimeValue(int v_) {
				v = v_;
			}
					
			public int ToQT() {
				return v;
			}
			/// <summary>
			/// Same result as the constructor. It pairs with ToQT so that TimeValue matches the
			/// FromQT/ToQT style of the fixed-point structs.
			/// </summary>
			public static TimeValue FromQT(int v_) {
				TimeValue tv=new TimeValue();
				tv.v = v_;	
				return tv;
			}
			
			/// <summary>
			/// Both conversions are explicit, so an int and a TimeValue never turn into each other
			/// without a cast. The wrappers below rely on (int) when passing TimeValue arguments.
			/// </summary>
			public static explicit operator int(TimeValue tv) {
				return tv.v;
			}			
			public static explicit operator TimeValue(int v) {
				return new TimeValue(v);
			}

			/// <summary>
			/// Comparisons act on the raw counts only. Comparing values measured in different time
			/// scales compares the numbers, not the durations; 600 at scale 600 and 1 at scale 1
			/// compare unequal.
			/// </summary>
			[return: MarshalAs(UnmanagedType.U1)]
			public static bool operator ==(TimeValue tv1, TimeValue tv2) {
				return tv1.v == tv2.v;
			}
			[return: MarshalAs(UnmanagedType.U1)]
			public static bool operator !=(TimeValue tv1, TimeValue tv2) {
				return tv1.v != tv2.v;
			}
			[return: MarshalAs(UnmanagedType.U1)]
			public static bool operator > (TimeValue tv1, TimeValue tv2) {
				return tv1.v > tv2.v;
			}
			[return: MarshalAs(UnmanagedType.U1)]
			public static bool operator >=(TimeValue tv1, TimeValue tv2) {
				return tv1.v >= tv2.v;
			}
			[return: MarshalAs(UnmanagedType.U1)]
			public static bool operator < (TimeValue tv1, TimeValue tv2) {
				return tv1.v <  tv2.v;
			}
			[return: MarshalAs(UnmanagedType.U1)]
			public static bool operator <=(TimeValue tv1, TimeValue tv2) {
				return tv1.v <= tv2.v;
			}

			/// <summary>
			/// Negation, addition and subtraction work on raw counts, so both operands must share a
			/// time scale for the result to mean anything.
			/// </summary>
			public static TimeValue operator-(TimeValue tv) {
				return new TimeValue(-tv.v);
			}

			public static TimeValue operator+(TimeValue tv1, TimeValue tv2) {
				return new TimeValue(tv1.v+tv2.v);
			}
			
			public static TimeValue operator-(TimeValue tv1, TimeValue tv2) {
				return new TimeValue(tv1.v-tv2.v);
			}			

			/// <summary>
			/// Integer division truncates toward zero: 7 / 2 gives 3 and -7 / 2 gives -3. A div of
			/// 0 throws DivideByZeroException.
			/// </summary>
			public static TimeValue operator/(TimeValue tv1, int div) {
				return new TimeValue(tv1.v/div);
			}
			
			/// <summary>
			/// Multiplication exists in both operand orders so that 2 * t and t * 2 both compile;
			/// both give the same raw product.
			/// </summary>
			public static TimeValue operator*(int mul, TimeValue tv1) {
				return new TimeValue(tv1.v*mul);
			}						

			public static TimeValue operator*(TimeValue tv1, int mul) {
				return new TimeValue(tv1.v*mul);
			}						
		}
				
		//--------------
		// Supporting Public Enum Types
		//--------------
		public enum ImageDescriptionHandle : int {
			/// <summary>
			/// Handle-like enums such as this one name only Null = 0. Any other value is a native
			/// pointer or handle carried as a 32-bit integer; wrapper casts produce it, and callers
			/// compare it against Null.
			/// </summary>
			Null = default(int),
		}
		
		public enum Component : int {
			Null = default(int),
		}

		public enum ComponentInstance : int {
			Null = default(int),
		}

		public enum ComponentResult : int {
			/// <summary>
			/// Holds 32-bit component result codes, wider than OSErr. Zero is success, and
			/// ThrowExceptionIfError treats every other value, named here or not, as a failure.
			/// </summary>
			noErr = 0,
			badComponentSelector = -2147450878,
			badComponentInstance = -2147450879,
		}
		
		/// <summary>
		/// *  Component flags
		/// *  Flags that may be set in ComponentDescription.componentFlags field
		/// </summary>
		[Flags]
		public enum ComponentFlags : uint {
					  /// <summary>
					  /// Several importer and exporter names share one bit: 1 &lt;&lt; 16, 1
					  /// &lt;&lt; 15 and 1 &lt;&lt; 5 each carry two names. A tested bit therefore
					  /// matches both names, and the kind of component decides which reading
					  /// applies.
					  /// </summary>
					  reservedForUseByGraphicsImporters =	(uint) (1 << 23),      /*The MSB must be 1 for the component instance manager so that it will not ignore us.  The GI Manager will reclaim these bits as they are defined.*/
   canMovieImportValidateDataReferences =	(uint) (1 << 21),                                 /*This bit indicates that the ValidateDataRef API (MovieImportValidateDataReferences) is supported.*/
canMovieImportWithIdle =	(uint) (1 << 20),                                 /*This bit indicates that the importer can work with an idling MovieImportIdle call.*/
movieExportMustGetSourceMediaType =	(uint) (1 << 19),                                 /*When set, this exporter requires the MovieExportGetSourceMediaType API to be implemented.*/
canMovieImportDataReferences =	(uint) (1 << 18),                                 /*This bit indicates that the GetDataReferences API (MovieImportGetDataReferences) is supported.*/
movieExportNeedsResourceFork =	(uint) (1 << 17),                                 /*When set, this exporter is indicating it should do the ResError checking, etc.*/
movieImportMustGetDestinationMediaType =	(uint) (1 << 16),                                 /*When set, this importer requires the MovieImportGetDestinationMediaType API to be implemented.*/
canMovieExportValidateMovie =	(uint) (1 << 16),                                 /*When set, this exporter supports MovieExportValidate().*/
canMovieExportFromProcedures =	(uint) (1 << 15),                                 /*this exporter can stand-alone, exporting from internal procedures.*/
canMovieImportAvoidBlocking =	(uint) (1 << 15),                                 /*This bit indicates that this component doesn't require blocking calls and can use data refs that must be asynchronously filled in.*/
hasMovieImportMIMEList =	(uint) (1 << 14),                                 /*This component exports a MIME List (MovieImportGetMIMEList).*/
canMovieImportPartial =	(uint) (1 << 13),                                 /*This component supports the MovieImportSetOffsetAndLimit API.*/
movieImportSubTypeIsFileExtension =	(uint) (1 << 12),                                 /*The subtype of the importer contains the 3 character file identifier, or the extension of the importer.*/
canMovieImportInPlace =	(uint) (1 << 11),                                 /*This component supports the MovieImportValidate API with the movieImportWithInPlace flag set.*/
dontRegisterWithEasyOpen =	(uint) (1 << 10),                                 /*Don't register this component with any Easy Open components (still allows outsiders to retrieve the extension and mime lists*/
canMovieImportValidateFile =	(uint) (1 << 9),                                  /*This indicates this component can validate FSSpecs (movieImportValidateFile flag support).*/
canMovieImportValidateHandles =	(uint) (1 << 8),                                  /*This indicates this component can validate Handles (movieImportValidateHandles flag support).*/
canMovieExportAuxDataHandle =	(uint) (1 << 7),                                  /* this exporter supports passing out auxiliary data, such as actual font names*/
dontAutoFileMovieImport =	(uint) (1 << 6),                                  /*When "Any" FSSpec import is done, don't open this file type automatically*/
movieImporterIsXMLBased =	(uint) (1 << 5),                                  /* is this an xml-based importer?*/
   hasMovieExportUserInterface =	(uint) (1 << 5),                                  /*When present, this movie exporter has configuration data which can be supplied by calling MovieExportDoUserDialog.*/
canMovieExportFiles =	(uint) (1 << 4),                                  /*When set, this exporter can export movies as files.*/
canMovieExportHandles =	(uint) (1 << 3),                                  /*When set, this exporter can export movies as Handles.*/
hasMovieImportUserInterface =	(uint) (1 << 2),                                  /*When set, this movie importer has user interface which can be supplied with MovieImportDoUserDialog.*/
canMovieImportFiles =	(uint) (1 << 1),                                  /*When set, this movie importer can import from filess.*/
canMovieImportHandles =	(uint) (1 << 0),                                  /*When set, this movie importer can import from Handles.*/
		}
		
		public enum ComponentSubType : uint {
			/// <summary>
			/// Only Sound and Null are named. Other subtypes can still be cast in, since an enum
			/// accepts any uint.
			/// </summary>
			Sound = 1936614432u,
			Null = 0,
		}
		public enum CodecComponent : int {
			Null = default(int),
		}
		
		public enum OSErr : short {
			/// <summary>
			/// A 16-bit code where zero is noErr. Some numbers carry two names (-2020, -8971, -27).
			/// For these, Enum.ToString reports one of the pair, not necessarily the one the code
			/// used.
			/// </summary>
			noErr = 0,
			invalidSpriteIDErr = -2069,
			invalidImageIndexErr = -2068,
			invalidSpriteIndexErr = -2067,
			gWorldsNotSameDepthAndSizeErr = -2066,
			invalidSpritePropertyErr = -2065,
			invalidSpriteWorldPropertyErr = -2064,
			missingRequiredParameterErr = -2063,
			movieTextNotFoundErr = -2062,
			sourceNotFoundErr = -2061,
			noSourceTreeFoundErr = -2060,
			samplesAlreadyInMediaErr = -2059,
			auxiliaryExportDataUnavailable = -2058,
			unsupportedAuxiliaryImportData = -2057,
			soundSupportNotAvailableErr = -2056,
			noSoundTrackInMovieErr = -2055,
			noVideoTrackInMovieErr = -2054,
			featureUnsupported = -2053,
			couldNotUseAnExistingSample = -2052,
			noDefaultDataRef = -2051,
			badDataRefIndex = -2050,
			invalidDataRefContainer = -2049,
			noMovieFound = -2048,
			dataNoDataRef = -2047,
			endOfDataReached = -2046,
			dataAlreadyClosed = -2045,
			dataAlreadyOpenForWrite = -2044,
			dataNotOpenForWrite = -2043,
			dataNotOpenForRead = -2042,
			invalidSampleDescription = -2041,
			invalidChunkCache = -2040,
			invalidSampleDescIndex = -2039,
			invalidChunkNum = -2038,
			invalidSampleNum = -2037,
			invalidRect = -2036,
			cantEnableTrack = -2035,
			internalQuickTimeError = -2034,
			badEditIndex = -2033,
			timeNotInMedia = -2032,
			timeNotInTrack = -2031,
			trackNotInMovie = -2030,
			trackIDNotFound = -2029,
			badTrackIndex = -2028,
			maxSizeToGrowTooSmall = -2027,
			userDataItemNotFound = -2026,
			staleEditState = -2025,
			nonMatchingEditState = -2024,
			invalidEditState = -2023,
			cantCreateSingleForkFile = -2022,
			wfFileNotFound = -2021,
			noRecordOfApp = -2020,
			movieToolboxUninitialized = -2020,
			progressProcAborted = -2019,
			mediaTypesDontMatch = -2018,
			badEditList = -2017,
			cantPutPublicMovieAtom = -2016,
			invalidTime = -2015,
			invalidDuration = -2014,
			invalidHandler = -2013,
			invalidDataRef = -2012,
			invalidSampleTable = -2011,
			invalidMovie = -2010,
			invalidTrack = -2009,
			invalidMedia = -2008,
			noDataHandler = -2007,
			noMediaHandler = -2006,
			badComponentType = -2005,
			cantOpenHandler = -2004,
			cantFindHandler = -2003,
			badPublicMovieAtom = -2002,
			badImageDescription = -2001,
			couldNotResolveDataRef = -2000,
			
			// codec errors
			noThumbnailFoundErr = -8994,
			badCodecCharacterizationErr = -8993,
			codecOffscreenFailedPleaseRetryErr = -8992,
			lockPortBitsWrongGDeviceErr = -8991,
			directXObjectAlreadyExists = -8990,
			codecDroppedFrameErr = -8989,
			codecOffscreenFailedErr = -8988,
			codecNeedAccessKeyErr = -8987,
			codecParameterDialogConfirm = -8986,
			lockPortBitsSurfaceLostErr = -8985,
			lockPortBitsBadPortErr = -8984,
			lockPortBitsWindowClippedErr = -8983,
			lockPortBitsWindowResizedErr = -8982,
			lockPortBitsWindowMovedErr = -8981,
			lockPortBitsBadSurfaceErr = -8980,
			codecNeedToFlushChainErr = -8979,
			codecDisabledErr = -8978,
			codecNoMemoryPleaseWaitErr = -8977,
			codecNothingToBlitErr = -8976,
			codecCantQueueErr = -8975,
			codecCantWhenErr = -8974,
			codecOpenErr = -8973,
			codecConditionErr = -8972,
			scTypeNotFoundErr = -8971,
			codecExtensionNotFoundErr = -8971,
			codecDataVersErr = -8970,
			codecBadDataErr = -8969,
			codecWouldOffscreenErr = -8968,
			codecAbortErr = -8967,
			codecSpoolErr = -8966,
			codecImageBufErr = -8965,
			codecScreenBufErr = -8964,
			codecSizeErr = -8963,
			codecUnimpErr = -8962,
			noCodecErr = -8961,
			codecErr = -8960,

			// <mac/FileMgr.h>  errors
			fLckdErr = -45,
			wPrErr = -44,
			fnfErr = -43,
			tmfoErr = -42,
			mFulErr = -41,
			posErr = -40,
			eofErr = -39,
			fnOpnErr = -38,
			bdNamErr = -37,
			ioErr = -36,
			nsvErr = -35,
			dskFulErr = -34,
			dirFulErr = -33,
			gcrOnMFMErr = -400,

			// <mac/SlotMgr.h>  errors
			slotNumErr = -360,
			
			// <mac/Devices.h>  errors
			dceExtErr = -30,
			unitTblFullErr = -29,
			notOpenErr = -28,
			iIOAbortErr = -27,
			abortErr = -27,
			dInstErr = -26,
			dRemovErr = -25,
			closErr = -24,
			openErr = -23,
			unitEmptyErr = -22,
			badUnitErr = -21,
			writErr = -20,
			readErr = -19,
			statusErr = -18,
			controlErr = -17,

			// <mac/SCSI.h>  errors
			seNoDB = -8,
			SlpTypeErr = -5,
			unimpErr = -4,
			corErr = -3,
			vTypErr = -2,

			// <mac/MixedMode.h>  errors
			qErr = -1,

			/// <summary>
			/// SCRequestSequenceSettings maps its cancel result to this same number, -128, though
			/// it returns it typed as ComponentResult.
			/// </summary>
			userCanceledErr = -128,
			// <Gestalt.h>  errors
			notEnoughHardwareErr = -201,
			noHardwareErr = -200,
			paramErr = -50,
		}

		public enum OSType : uint {
			/// <summary>
			/// Carries four-byte type codes as uint, with only Null named. The Standard... and
			/// Movie...Type properties further down return specific OSType values.
			/// </summary>
			Null = 0u,
		}
		
		public enum HandlerError : uint {
			noErr = 0u,
		}
		
		public enum TimeBase : int {
			Null = default(int),
		}

		/// <summary>
		/// Units of time per second (for example 600) of a movie, media or time base.
		/// </summary>
		public enum TimeScale : uint {
		}
		
		//  I18N.h
		
		public enum LanguageCode : short {
			/// <summary>
			/// Passed as a short region tag to GetUserDataText.
			/// </summary>
			langKorean = 23,
			langThai = 22,
			langHindi = 21,
			langUrdu = 20,
			langTradChinese = 19,
			langCroatian = 18,
			langTurkish = 17,
			langMaltese = 16,
			langIcelandic = 15,
			langGreek = 14,
			langFinnish = 13,
			langArabic = 12,
			langJapanese = 11,
			langHebrew = 10,
			langNorwegian = 9,
			langPortuguese = 8,
			langDanish = 7,
			langSpanish = 6,
			langSwedish = 5,
			langDutch = 4,
			langItalian = 3,
			langGerman = 2,
			langFrench = 1,
			langEnglish = 0,
		}
		
		/// <summary>
		/// smGeez and smEthiopic share 28, so either name yields the same value.
		/// </summary>
		public enum ScriptCode : short {
			smUnicodeScript = 126,
			smUninterp = 32,
			smExtArabic = 31,
			smVietnamese = 30,
			smCentralEuroRoman = 29,
			smGeez = 28,
			smEthiopic = 28,
			smMongolian = 27,
			smTibetan = 26,
			smSimpChinese = 25,
			smArmenian = 24,
			smGeorgian = 23,
			smLao = 22,
			smThai = 21,
			smKhmer = 20,
			smBurmese = 19,
			smSinhalese = 18,
			smMalayalam = 17,
			smKannada = 16,
			smTelugu = 15,
			smTamil = 14,
			smBengali = 13,
			smOriya = 12,
			smGujarati = 11,
			smGurmukhi = 10,
			smDevanagari = 9,
			smRSymbol = 8,
			smCyrillic = 7,
			smGreek = 6,
			smHebrew = 5,
			smArabic = 4,
			smKorean = 3,
			smTradChinese = 2,
			smJapanese = 1,
			smRoman = 0,
			smAllScripts = -3,
			smCurrentScript = -2,
			smSystemScript = -1,
		}
		
		//  ImageCompression.h
		public enum GWorldPtr : int {
			Null = default(int),
		}
		
		public enum Handle : int {
			Null = default(int),
		}
		
		public enum MediaHandler : int {
			Null = default(int),
		}

		public enum Media : int {
			Null = default(int),
		}

		public enum Movie : int {
			Null = default(int),
		}

		public enum MovieExportComponent : int {
			Null = default(int),
		}

		public enum MovieImportComponent : int {
			Null = default(int),
		}
		
		/// <summary>
		/// Also the type of MovieExportGetDataState.Params, which exposes the native block's
		/// address as an int.
		/// </summary>
		public enum MovieExportGetDataParams : int {
			Null = default(int),
		}
		
		public enum MovieExportSettingsType : uint {
			movieExportTimeScale = 1953330019u,
			movieExportVideoFilter = 1768320116u,
			movieExportDuration = 1685418593u,
			movieExportHeight = 1751476084u,
			movieExportWidth = 2003072104u,
			movieExportUseConfiguredSettings = 1969448551u,
		}

		/// <summary>
		/// Passed as uint to NewTrackMedia and MovieExportSetSampleDescription. None (zero) is the
		/// only value not given as a large constant.
		/// </summary>
		public enum MediaType : uint {
			SkinMediaType = 1936419182u,
			ThreeDeeMediaType = 1902392164u,
			TweenMediaType = 1953981806u,
			MovieMediaType = 1836019574u,
			FlashMediaType = 1718383464u,
			SpriteMediaType = 1936749172u,
			TimeCodeMediaType = 1953325924u,
			MusicMediaType = 1836413801u,
			MPEGMediaType = 1297106247u,
			BaseMediaType = 1735291491u,	/*Base media type for need for clock*/
			TextMediaType = 1952807028u,
			SoundMediaType = 1936684398u,
			VideoMediaType = 1986618469u,
			None = 0u,
		}
		
		public enum MediaHandlerComponent : int {
			Null = default(int),
		}
		
		[Flags]		
		public enum MediaHandlerFlagsEnum : uint {
			/// <summary>
			/// Combined and passed as int flags to GetMovieIndTrackType, whose trackType argument
			/// is typed as MediaCharacteristic.
			/// </summary>
			movieTrackEnabledOnly = 4u,
			movieTrackCharacteristic = 2u,
			movieTrackMediaType = 1u,
		}
		
		public enum MediaCharacteristic : uint {
			kCharacteristicProvidesKeyFocus = 1801812326u,
			/// <summary>
			/// Has the same number as MediaType.SkinMediaType, so a cast between the two enums
			/// keeps the value.
			/// </summary>
			kCharacteristicHasSkinData = 1936419182u,
			kCharacteristicHasNoDuration = 1852798057u,
			kCharacteristicCanStep = 1937007984u,
			kCharacteristicNonLinear = 1852796524u,
			kCharacteristicProvidesActions = 1633907822u,
			kCharacteristicCanSendVideo = 1987276388u,
			AudioMediaCharacteristic = 1700885107u,
			VisualMediaCharacteristic = 1702454643u,
		}
		
		public enum SampleDescriptionHandle : int {
			Null = default(int),
		}
		
		public enum SCInfoType : uint {
			/// <summary>
			/// Used by SCGetInfo_Unsafe to select what is read. The layout and size of the buffer
			/// behind its pointer depend on which member is passed.
			/// </summary>
			scAvailableCompressionListType = 1635148137u,
			scSoundSampleRateChangeOK = 1919119211u,
			scSoundInputSampleRateType = 1936943474u,
			scSoundVBRCompressionOK = 1668702834u,
			scCodecManufacturerType = 1668114034u,
			scCompressionListType = 1668577644u,
			scSoundCompressionType = 1936941940u,
			scSoundChannelCountType = 1936941923u,
			scSoundSampleSizeType = 1936946035u,
			scSoundSampleRateType = 1936945780u,
			scForceKeyValueType = 1802725741u,
			scCodecSettingsType = 1667523939u,
			scCodecFlagsType = 1667656807u,
			scWindowPositionType = 2003723383u,
			scSequenceIDType = 1936028021u,
			scSettingsStateType = 1936946273u,
			scPreferenceFlagsType = 1886545254u,
			scExtendedProcsType = 2020635235u,
			scProgressProcType = 1886547815u,
			scColorTableType = 1668052340u,
			scDataRateSettingsType = 1685217652u,
			scTemporalSettingsType = 1953526380u,
			scSpatialSettingsType = 1936749676u,
		}
		
		
		/// <summary>
		/// *  Codec quality constants
		/// *  (ref  video/ImageCompression.h)
		/// </summary>
		public enum CodecQ : uint {
				/// <summary>
				/// The named levels run from codecMinQuality 0 through Low 256, Normal 512 and High
				/// 768 to codecMaxQuality 1023. codecLosslessQuality sits one above that maximum.
				/// </summary>
				codecHighQuality = 768u,
				codecNormalQuality = 512u,
				codecLowQuality = 256u,
				codecMinQuality = 0u,
				codecMaxQuality = 1023u,
				codecLosslessQuality = 1024u,
		}
		
		public enum CodecType : uint {
			/// <summary>
			/// Some numbers here repeat in QuickTimeFileType: MacPaint, SGI, QuickDraw GX, and
			/// planar RGB with the PhotoShop file type.
			/// </summary>
			k4444YpCbCrA8RCodecType = 1916022840u,
			k444YpCbCr10CodecType = 1983131952u,
			k422YpCbCr10CodecType = 1983000880u,
			k422YpCbCr16CodecType = 1983000886u,
			k4444YpCbCrA8CodecType = 1983131704u,
			k444YpCbCr8CodecType = 1983066168u,
			k422YpCbCr8CodecType = 846624121u,
			kSorensonYUV9CodecType = 1937339961u,
			kYUV420CodecType = 2033463856u,
			kMpegYUV420CodecType = 1836676470u,
			k16GrayCodecType = 1647392359u,
			k32AlphaGrayCodecType = 1647522401u,
			k48RGBCodecType = 1647589490u,
			k64ARGBCodecType = 1647719521u,
			kMPEG4VisualCodecType = 1836070006u,
			kIndeo4CodecType = 1230386225u,
			kSorenson3CodecType = 1398165811u,
			kSorensonCodecType = 1398165809u,
			kMicrosoftVideo1CodecType = 1836283491u,
			kCMYKCodecType = 1668118891u,
			kComponentVideoUnsigned = 2037741171u,
			kComponentVideoSigned = 2037741173u,
			kTIFFCodecType = 1953064550u,
			kPNGCodecType = 1886283552u,
			kTargaCodecType = 1952932128u,
			kFLCCodecType = 1718380899u,
			kBaseCodecType = 1650553701u,
			kDVCProPALCodecType = 1685483632u,
			kDVCPALCodecType = 1685480304u,
			kDVCNTSCCodecType = 1685480224u,
			kH263CodecType = 1748121139u,
			kH261CodecType = 1748121137u,
			kCloudCodecType = 1668050805u,
			kFireCodecType = 1718186597u,
			kWaterRippleCodecType = 1919512684u,
			kQuickDrawCodecType = 1902408311u,
			kVectorCodecType = 1885434984u,
			kWindowsRawCodecType = 1465008471u,
			kBMPCodecType = 1465011269u,
			kOpenDMLJPEGCodecType = 1684890161u,
			kAVRJPEGCodecType = 1635152416u,
			kQuickDrawGXCodecType = 1902405496u,
			kPhotoCDCodecType = 1802527588u,
			kGIFCodecType = 1734960672u,
			kMacPaintCodecType = 1347310663u,
			kPlanarRGBCodecType = 943870035u,
			kSGICodecType = 777209673u,
			kMotionJPEGBCodecType = 1835692130u,
			kMotionJPEGACodecType = 1835692129u,
			kJPEGCodecType = 1785750887u,
			kComponentVideoCodecType = 2037741106u,
			kVideoCodecType = 1919973985u,
			kAnimationCodecType = 1919706400u,
			kGraphicsCodecType = 1936548640u,
			kCinepakCodecType = 1668704612u,
			kRawCodecType = 1918990112u,
			kNullCodecType = 0u,
		}
		
		/// <summary>
		/// *  MovieTrackFlags
		/// </summary>
		[Flags]
		public enum HintsEnum : int {
					  /// <summary>
					  /// Int flags passed unchanged as defaultHints to SetTrackLoadSettings. Bits
					  /// 15, 10, 4 and 3 have no name here.
					  /// </summary>
					  hintsEnableSubPixelPositioning = 1 << 23,
			hintsFlushVideoInsteadOfDirtying = 1 << 22,
					 hintsNoRenderingTimeOut = 1 << 21,
					  hintsSingleField = 1 << 20,
					  hintsAllowDynamicResize = 1 << 19,
					  hintsPlayingEveryFrame = 1 << 18,
					  hintsIgnoreBandwidthRestrictions = 1 << 17,
			hintsDontUseVideoOverlaySurface = 1 << 16,
					  hintsAllowBlacklining = 1 << 14,
					  hintsDontDraw = 1 << 13,
					  hintsOffscreen = 1 << 12,
					  hintsInactive = 1 << 11,
					  hintsPalindrome = 1 << 9,
					  hintsHighQuality = 1 << 8,
					  hintsUseSoundInterp = 1 << 7,
					  hintsAllowInterlace = 1 << 6,
					  hintsUseScreenBuffer = 1 << 5,
					  hintsDontPurge = 1 << 2,
					  hintsLoop = 1 << 1,
					  hintsScrubMode = 1 << 0,
		}

		[Flags]
		public enum PreloadFlagsEnum : int {
			/// <summary>
			/// Passed as preloadFlags to SetTrackLoadSettings; the two bits can be combined.
			/// </summary>
			preloadAlways = 1 << 0,
			preloadOnlyIfEnabled = 1 << 1 
		}
		
		public enum QTAtomID : int {
			Null = default(int),
		}
		
		public enum QTAtom : int {
			Null = default(int),
			/// <summary>
			/// Equal to Null, both zero. The six-argument QTInsertChild uses this name as the
			/// starting value of the atom it discards.
			/// </summary>
			kParentAtomIsContainer = default(int),
		}
		public enum QTAtomType : uint {
			Null = default(uint),
		}
		
		public enum QTAtomContainer : int {
			Null = default(int),
		}
		public enum QTImportExportSettingsAtomType : uint {
			/// <summary>
			/// kQTSettingsTextSettingFlags and kQTSettingsMIDISettingFlags share one number, as do
			/// kQTSettingsTimeDuration and MovieExportSettingsType.movieExportDuration.
			/// </summary>
			kQTSettingsDVExportDVFormat = 1685480294u,
			kQTSettingsAudioCDTrackRateShift = 1920165990u,
			kQTSettingsAudioCDTrack = 1953653099u,
			kQTSettingsTimeDuration = 1685418593u,
			kQTSettingsTime = 1953066341u,
			kQTSettingsTextTimeFraction = 1953066342u,
			kQTSettingsTextSettingFlags = 1937011815u,
			kQTSettingsTextSize = 1936292453u,
			kQTSettingsTextDescription = 1684370275u,
			kQTSettingsText = 1952807028u,
			kQTSettingsMIDISettingFlags = 1937011815u,
			kQTSettingsMIDI = 1296647241u,
			kQTSettingsMovieExportSaveCompressedMovie = 1668116589u,
			kQTSettingsMovieExportSaveForInternet = 1717662580u,
			kQTSettingsMovieExportSaveOptions = 1935767141u,
			kQTSettingsMovieExportEnableSound = 1701737327u,
			kQTSettingsMovieExportEnableVideo = 1701738089u,
			kQTSettingsGraphicsFileImportSequenceEnabled = 1701732706u,
			kQTSettingsGraphicsFileImportSequence = 1936028021u,
			kQTSettingsEffect = 1701209701u,
			kQTSettingsDVExportLockedAudio = 1819239275u,
			kQTSettingsDVExportNTSC = 1685480310u,
		}
		
		public enum SndListHandle : int {
			Null = default(int),
		}

		public enum SoundDescriptionHandle : int {
			Null = default(int),
		}
		public enum SoundFormatType : uint {
			/// <summary>
			/// Three pairs share values: kLittleEndianFormat with k16BitLittleEndianFormat,
			/// kTwosComplement with k16BitBigEndianFormat, and kOffsetBinary with
			/// k8BitOffsetBinaryFormat.
			/// </summary>
			kFullMPEGLay3Format = 778924083u,
			kMPEGLayer3Format = 1836253269u,
			kLittleEndianFormat = 1936684916u,
			kTwosComplement = 1953984371u,
			kOffsetBinary = 1918990112u,
			kQUALCOMMCompression = 1365470320u,
			kQDesign2Compression = 1363430706u,  /* audio format for Qdesign Music 2 encoder */
			kQDesignCompression = 1363430723u,  /* audio format for Qdesign Music 1 encoder */
			kDVAudioFormat = 1685480289u,
			kDVIIntelIMAFormat = 1836253201u,
			kMicrosoftADPCMFormat = 1836253186u,
			kALawCompression = 1634492791u,
			kULawCompression = 1970037111u,
			kIMACompression = 1768775988u,
			kCDXA2Compression = 1667528754u,
			kCDXA4Compression = 1667528756u,
			kMACE6Compression = 1296122678u,
			kMACE3Compression = 1296122675u,
			k32BitLittleEndianFormat = 842231401u,
			k32BitFormat = 1768829746u,
			k24BitFormat = 1768829492u,
			kFloat64Format = 1718367796u,
			kFloat32Format = 1718367026u,
			k16BitLittleEndianFormat = 1936684916u,
			k16BitBigEndianFormat = 1953984371u,
			k8BitOffsetBinaryFormat = 1918990112u,
			kSoundNotCompressed = 1313820229u,
		}
		
		public enum Track : int {
			Null = default(int),
		}
		
		public enum TrackModifierType : uint {
			/// <summary>
			/// Mixes small ordinals, 1 through 15, with large constants. kTrackModifierTypeImage
			/// has the same number as MediaType.VideoMediaType.
			/// </summary>
			kTrackModifierObjectCanBeHitTested = 15u,
			kTrackModifierObjectQTEventSend = 1702260340u,
			kTrackModifierVerticalFieldOfViewAngle = 1718580768u,
			kTrackModifierTiltAngle = 1953066100u,
			kTrackModifierPanAngle = 1885433376u,
			kTrackModifierAngleAspectCamera = 14u,
			kTrackModifierObjectVisible = 13u,
			kTrackModifierObjectLayer = 12u,
			kTrackModifierObjectImageIndex = 11u,
			kTrackModifierSoundLocalizationData = 10u,
			kTrackModifierCameraData = 9u,
			kTrackModifierType3d4x4Matrix = 8u,
			kTrackModifierObjectGraphicsMode = 7u,
			kTrackModifierObjectMatrix = 6u,
			kTrackModifierTypeImage = 1986618469u,
			kTrackModifierTypeBalance = 4u,
			kTrackModifierTypeVolume = 3u,
			kTrackModifierTypeGraphicsMode = 5u,
			kTrackModifierTypeClip = 2u,
			kTrackModifierTypeMatrix = 1u,
			kInputMapSubInputID = 1937072745u,
			kTrackModifierInputName = 1851878757u,
			kTrackModifierObjectID = 1868720484u,
			kTrackModifierReference = 1936945763u,
			kTrackModifierType = 29817u,
			kTrackModifierInput = 26990u,
		}
		
		public enum TweenTrackType : uint {	
			/// <summary>
			/// Small values 1 to 12 sit alongside large constants. kNameAtom shares its number with
			/// kTrackModifierInputName and UserDataType.kUserDataName.
			/// </summary>
			kNonLinearTweenHeader = 1852601448u,
			kInitialRotationAtom = 1768845935u,
			kNameAtom = 1851878757u,
			kListElementDataType = 1684108409u,
			kListElementType = 1954115685u,
			kTweenPictureData = 1346978644u,
			kTweenRegionData = 1902408295u,
			kTweenInterpolationID = 1768846450u,
			kTween3dInitialCondition = 1768124004u,
			kTweenSequenceElement = 1936028005u,
			kTweenOutputMax = 1869439352u,
			kTweenOutputMin = 1869441390u,
			kTweenFlags = 1718378855u,
			kTweenDuration = 1953981557u,
			kTweenStartOffset = 1953985396u,
			kTweenType = 1953984116u,
			kTweenData = 1684108385u,
			kTweenEntry = 1953981806u,
			kTweenType3dVRObject = 863400559u,
			kTweenType3dMatrixNonLinear = 862874738u,
			kTweenTypeSpin = 1936746862u,
			kTweenTypeMultiMatrix = 1836412013u,
			kTweenTypePolygon = 1886350457u,
			kTweenTypeAtomList = 1635020653u,
			kTweenTypePathYtoX = 1735948664u,
			kTweenTypePathXtoY = 1735948409u,
			kTweenTypePathToFixedPoint = 1735943792u,
			kTweenTypePathToMatrixTranslationAndRotation = 1735945586u,
			kTweenTypePathToMatrixRotation = 1735946354u,
			kTweenTypePathToMatrixTranslation = 1735945588u,
			kTweenType3dSoundLocalizationData = 863202403u,
			kTweenType3dAngleAspectCameraData = 862151009u,
			kTweenType3dCameraData = 862151021u,
			kTweenType3dMatrix = 862806388u,
			kTweenType3dQuaternion = 863073633u,
			kTweenType3dRotateAboutVector = 863139427u,
			kTweenType3dRotateAboutAxis = 863134072u,
			kTweenType3dRotateAboutPoint = 863134064u,
			kTweenType3dRotate = 863137652u,
			kTweenType3dTranslate = 863269473u,
			kTweenType3dScale = 863200097u,
			kTweenTypeFixedPoint = 12u,
			kTweenTypeQTFloatDouble = 11u,
			kTweenTypeQTFloatSingle = 10u,
			kTweenTypeGraphicsModeWithRGBColor = 9u,
			kTweenTypeRGBColor = 8u,
			kTweenTypeMatrix = 7u,
			kTweenTypeQDRegion = 6u,
			kTweenTypeQDRect = 5u,
			kTweenTypePoint = 4u,
			kTweenTypeFixed = 3u,
			kTweenTypeLong = 2u,
			kTweenTypeShort = 1u,
		}
		
		// -----------------------------
		// User Data enums, structures
		// -----------------------------

		public enum UserData : int {
			Null = default(int),
		}
		
		public enum UserDataType : uint {
			/// <summary>
			/// The enum also carries PNG and TIFF settings whose small values overlap. 1 is
			/// kQTPNGInterlaceAdam7, kQTPNGFilterSub and kQTTIFFCompression_None; 0 is
			/// kQTPNGInterlaceNone, kQTPNGFilterNone and kUserDataNone. kQTPNGInterlaceStyle equals
			/// kQTInterlaceStyle.
			/// </summary>
			kUserDataTextEditDate1 = 2841994289u,
			kUserDataTextURLLink = 2843046508u,
			kUserDataTextWriter = 2843177588u,
			kUserDataTextWarning = 2843177582u,
			kUserDataTextTrack = 2842980971u,
			kUserDataTextSpecialPlaybackRequirements = 2842846577u,
			kUserDataTextSoftware = 2842916722u,
			kUserDataTextProduct = 2840613444u,
			kUserDataTextProducer = 2842718820u,
			kUserDataTextPerformers = 2842718822u,
			kUserDataTextOriginalSource = 2842915427u,
			kUserDataTextOriginalFormat = 2842062196u,
			kUserDataTextOriginalArtist = 2842652773u,
			kUserDataTextModel = 2842521444u,
			kUserDataTextMake = 2842517867u,
			kUserDataTextKeywords = 2842387833u,
			kUserDataTextInformation = 2842259046u,
			kUserDataTextHostComputer = 2842194804u,
			kUserDataTextGenre = 2842125678u,
			kUserDataTextFullName = 2842583405u,
			kUserDataTextEncodedBy = 2841996899u,
			kUserDataTextDisclaimer = 2841930099u,
			kUserDataTextDirector = 2841930098u,
			kUserDataTextDescription = 2841929075u,
			kUserDataTextCreationDate = 2841928057u,
			kUserDataTextCopyright = 2841866361u,
			kUserDataTextComposer = 2841866093u,
			kUserDataTextComment = 2841865588u,
			kUserDataTextChapter = 2841864304u,
			kUserDataTextAuthor = 2841736564u,
			kUserDataTextArtist = 2839630420u,
			kUserDataTextAlbum = 2841734242u,
			kUserDataName = 1851878757u,
			kUserDataMovieControllerType = 1668577648u,
			kQTPNGInterlaceAdam7 = 1u,
			kQTPNGInterlaceNone = 0u,
			kQTPNGInterlaceStyle = 1768710499u,
			kQTPNGFilterAdaptivePerRow = 1634102388u,
			kQTPNGFilterPaeth = 4u,
			kQTPNGFilterAverage = 3u,
			kQTPNGFilterUp = 2u,
			kQTPNGFilterSub = 1u,
			kQTPNGFilterNone = 0u,
			kQTPNGFilterBestForColorType = 1650879604u,
			kQTPNGFilterPreference = 1886283622u,
			kQTTIFFLittleEndian = 1953064549u,
			kQTTIFFCompression_PackBits = 32773u,
			kQTTIFFCompression_None = 1u,
			kQTTIFFCompressionMethod = 1953064547u,
			kQTMetaDataAnnotationData = 1684108385u,
			kQTMetaDataGenre = 1735291493u,
			kQTMetaDataTrackNumber = 1953655662u,
			kQTMetaDataITunesList = 1768715124u,
			kQTMetaData = 1835365473u,
			kQTEnableExif = 1702390118u,
			kQTThumbnailSettings = 1953002861u,
			kQTColorSyncProfile = 1768121200u,
			kQTInterlaceStyle = 1768710499u,
			kQTDontRecompress = 1684960370u,
			kQTTargetDataSize = 1684108154u,		//post-compression file size in bytes
			kQTResolutionSettings = 1919251311u,
			kQTTIFFUserDataReferenceBlackWhite = 1953038868u,
			kQTTIFFUserDataYCbCrPositioning = 1953038867u,
			kQTTIFFUserDataTransferRange = 1953038678u,
			kQTTIFFUserDataPrimaryChromaticities = 1953038655u,
			kQTTIFFUserDataWhitePoint = 1953038654u,
			kQTTIFFUserDataTransferFunction = 1953038637u,
			kQTTIFFUserDataOrientation = 1953038610u,
			kUserDataNone = 0u,
		}	
		
		public enum DataHandler : int {
			Null = default(int),
		}

		public enum DataHandlerComponent : int {
			Null = default(int),
		}

		public enum DataHandlerType : uint {
			/// <summary>
			/// Passed as uint for the dataRefType of NewTrackMedia; None is zero.
			/// </summary>
			WiredActionHandlerType = 2003399269u,
			AliasDataHandlerSubType = 1634494835u,
			URLDataHandlerSubType = 1970433056u,
			ResourceDataHandlerSubType = 1920168547u,
			NullDataHandlerSubType = 1853189228u,
			PointerDataHandlerSubType = 1886679584u,
			HandleDataHandlerSubType = 1752065132u,
			None = 0u,
		}		

		public enum DataFormatType : uint {
			None = /* (DataFormatType) */ 0,
			/// <summary>
			/// MP3 has the same number as SoundFormatType.kMPEGLayer3Format.
			/// </summary>
			MP3 = /* (DataFormatType) */ 1836253269,
			AAC = /* (DataFormatType) */ 1685220723,
			MPEG4Audio = /* (DataFormatType) */ 1836069985,
		}
		
		[Flags]
		public enum DataHandlerPermissions :uint {
			/// <summary>
			/// Eight single-bit flags, bits 0 to 7, each used once, so any combination fits in the
			/// low byte.
			/// </summary>
			kDataHMustCheckDataRef =   (uint) (1 << 7),
			kDataHCanStreamingWrite =  (uint) (1 << 6),
			kDataHSpecialWriteFile =   (uint) (1 << 5),
			kDataHSpecialWrite =       (uint) (1 << 4),
			kDataHCanWrite =           (uint) (1 << 3),
			kDataHSpecialReadFile =    (uint) (1 << 2),
			kDataHSpecialRead =        (uint) (1 << 1),
			kDataHCanRead =            (uint) (1 << 0),
		}
		
		public enum FilePermissions : sbyte {
			/// <summary>
			/// Not marked as flags. Still, fsRdWrPerm (3) equals fsRdPerm | fsWrPerm numerically,
			/// and the deny bits 0x10 and 0x20 lie outside the low values.
			/// </summary>
			fsWrDenyPerm = (sbyte) 0x20,
			fsRdDenyPerm = (sbyte) 0x10,
			fsRdWrShPerm = (sbyte) 0x4,
			fsRdWrPerm = (sbyte) 0x3,
			fsWrPerm = (sbyte) 0x2,
			fsRdPerm = (sbyte) 0x1,
			fsCurPerm = (sbyte) 0x00,
		}
		
		[Flags]
		public enum NewMovieFlags :short {
			/// <summary>
			/// Short flags reach NewMovie as a short. The highest bit used is 11, so every
			/// combination stays positive; newMovieDefault is zero.
			/// </summary>
			newMovieDontInteractWithUser = (short) (1 << 11),
			newMovieIdleImportOK = (short) (1 << 10),
			newMovieAsyncOK = (short) (1 << 8),
			newMovieDontAutoUpdateClock = (short) (1 << 5),
			newMovieDontUpdateForeBackPointers = (short) (1 << 4),
			newMovieDontAutoAlternates = (short) (1 << 3),
			newMovieDontAskUnresolvedDataRefs = (short) (1 << 2),
			newMovieDontResolveDataRefs = (short) (1 << 1),
			newMovieActive = (short) (1 << 0),
			newMovieDefault = (short) (0),
		}
		
		[Flags]
		public enum CreateMovieFileFlags : uint {
			/// <summary>
			/// Bit 31 is written as 1u &lt;&lt; 31 because (uint)(1 &lt;&lt; 31) would convert the
			/// negative constant int.MinValue to uint, which a constant expression rejects without
			/// unchecked.
			/// </summary>
			createMovieFileDontCreateResFile = (uint) (1 << 28),
			createMovieFileDontOpenFile = (uint) (1 << 29),
			createMovieFileDontCreateMovie = (uint) (1 << 30),
			createMovieFileDeleteCurFile = (1u << 31),
			createMovieFileDefault = (uint) (0),
		}

		[Flags]
		public enum MovieFlattenFlags  : uint {
			/// <summary>
			/// Sets every bit, so it is a whole value on its own. ORing it with any other member
			/// still gives 0xFFFFFFFF.
			/// </summary>
			movieInDataForkResID =  0xFFFFFFFFu, /*put movie data in data fork resource*/
			flattenForceMovieResourceBeforeMovieData = (uint) (1 << 6), /* force movie resource 1st in file - for preload - slow operation*/
			flattenCompressMovieResource = (uint) (1 << 5), /* compress movie resource - default is not compressed*/
			flattenFSSpecPtrIsDataRefRecordPtr = (uint) (1 << 4), /* FSSpecPtr param is a pointer to a DataRefRecord*/
			flattenDontInterleaveFlatten = (uint) (1 << 3), /*dont use interleaved data while flattening*/
			flattenActiveTracksOnly = (uint) (1 << 2), /*flatten only active tracked*/
			flattenAddMovieToDataFork = (uint) (1 << 0), /*put movie into data fork, not rsrc fork*/
		}
		
		
		public enum QuickTimeFileType : int {
			/// <summary>
			/// Int-backed, unlike the uint code enums. kQTFileTypeJPEG and kQTFileTypeJFIF share
			/// one number.
			/// </summary>
			kQTFileTypePICS	= 			1346978643,
			kQTFileTypeMP4	= 			1836082996,
			kQTFileTypeFlash	= 			1398228556,
			kQTFileTypeFLC	= 			1179403040,
			kQTFileType3DMF	=			860114246, 
			kQTFileTypeJPEG	=			1246774599, 
			kQTFileTypeTIFF	= 			1414088262, 
			kQTFileTypePNG	= 			1347307366, 
			kQTFileTypeGIF	= 			1195984486, 
			kQTFileTypeFlashPix	= 		1179675000,
			kQTFileTypeQuickTimeImage	=	1903454566,
			kQTFileTypeQuickDrawGXPicture	= 1902405496,
			kQTFileTypeTargaImage	= 		1414547779,
			kQTFileTypeMacPaint	= 		1347310663,
			kQTFileTypeJFIF		= 		1246774599,
			kQTFileTypeBMP		= 		1112363110,
			kQTFileTypeSGIImage	=		777209673,
			kQTFileTypePhotoShop	=		943870035, 
			kQTFileTypeAudioCDTrack	= 		1953653099,
			kQTFileTypeSoundDesignerII	= 	1399075430,
			kQTFileTypeAVI		= 		1449547552,
			kQTFileTypeMuLaw	= 		1431060823,
			kQTFileTypeSystemSevenSound	=	1936091500,
			kQTFileTypeWave	=			1463899717,
			kQTFileTypeText	= 			1413830740,
			kQTFileTypeMovie	=		1299148630,
			kQTFileTypePicture	=		1346978644,
			kQTFileTypeMIDI	=			1298752617,
			kQTFileTypeDVC	= 			1685480225,
			kQTFileTypeAIFC	=			1095321155,
			kQTFileTypeAIFF	=			1095321158,
		}
		
		//--------------
		// Component support
		//--------------	
		
		public static Fixed FixRatio(short numer, short denom) { return Fixed.FromQT(Module.FixRatio(numer,denom)); }

		// Standard QuickTime User Data Handle API

		/// <summary>
		/// * NewHandle()
		/// *  Allocate a new handle.
		/// * 
		/// *  \param size Number of bytes
		/// * 
		/// *  \return New handle, non-null if no error
		/// * 
		/// *  \sa DisposeHandle
		/// </summary>
		unsafe public static Handle NewHandle(uint size) { return (Handle)(int)Module.NewHandle((int)size); }
		
		/// <summary>
		/// * NewHandleClear()
		/// *  Allocate a new handle.
		/// * 
		/// *  \param size Number of bytes
		/// * 
		/// *  \return New handle, non-null if no error
		/// * 
		/// *  \remark   Moveable, Zero-filled
		/// </summary>
		unsafe public static Handle NewHandleClear(uint size) { return (Handle)(int)Module.NewHandleClear((int)size); }
		
		/// <summary>
		/// * DisposeHandle()
		/// *  Deallocate handle and memory.
		/// * 
		/// *  \param h Handle created with NewHandle
		/// * 
		/// *  \sa NewHandle
		/// </summary>
		unsafe public static void DisposeHandle(Handle h) { Module.DisposeHandle((int)h); }

		// Standard QuickTime Handle Manipulation API
		
		/// <summary>
		/// * HLock()
		/// *  Lock handle.
		/// </summary>
		unsafe public static void HLock(Handle h) { Module.HLock((int)h); }
		
		/// <summary>
		/// * HUnlock()
		/// *  Unlock handle.
		/// </summary>
		unsafe public static void HUnlock(Handle h) { Module.HUnlock((int)h); }
		
		
		/// <summary>
		/// * GetHandleSize()
		/// *  Returns byte size of handle
		/// * 
		/// *  \param h Handle
		/// * 
		/// *  \return Size of handle in bytes
		/// </summary>
		unsafe public static uint GetHandleSize(Handle h) {
			// The native size is cast to uint, so the handle's byte count comes back unsigned.
			return (uint)Module.GetHandleSize((int)h);
		}
		
		// QuickTime Component Management API
		
		/// <summary>
		/// * OpenDefaultComponent()
		/// *  Instantiates a default component.
		/// * 
		/// *  \param componentType
		/// *  \param componentSubType
		/// * 
		/// *  \return Component Instance if non-NULL
		/// </summary>
		unsafe public static ComponentInstance OpenDefaultComponent(OSType componentType, OSType componentSubType) {
			// Both OSType codes go across as their uint bits. The returned instance becomes
			// ComponentInstance, and Null (0) means no instance came back.
			return (ComponentInstance)(int)Module.OpenDefaultComponent((uint)componentType,(uint)componentSubType);
		}

		
		/// <summary>
		/// * OpenComponent()
		/// *  Open a component.
		/// * 
		/// *  \param aComponent Component obtained from Find
		/// * 
		/// *  \return Component Instance if non-NULL
		/// * 
		/// *  \sa FindNextComponent
		/// *  \sa OpenDefaultComponent
		/// </summary>	
		unsafe public static ComponentInstance OpenComponent(Component aComponent) {
			// The Component found earlier goes across as int, and the result is typed as an
			// instance to pass later to CloseComponent.
			return (ComponentInstance)(int)Module.OpenComponent((int)aComponent);
		}
		
		/// <summary>
		/// * CloseComponent()
		/// *  Closes an instance of a component.
		/// * 
		/// *  \param comp_inst Instance of the component to close
		/// * 
		/// *  \return error code if appropriate
		/// * 
		/// *  \sa OpenComponent
		/// </summary>	
		unsafe public static OSErr CloseComponent(ComponentInstance comp_inst)
		{
			// Returned as OSErr, zero on success, so it can be handed straight to
			// ThrowExceptionIfError(OSErr).
			return (OSErr) Module.CloseComponent((int)comp_inst);
		}
		
		public static short kNoVolume {
			get {
				// Zero volume, and below it the 0x100 full volume. Both are shorts usable as the
				// volume of NewMovieTrack and SetTrackVolume.
				return 0;
			}
		}
		public static short kFullVolume {
			get {
				return 0x100;
			}
		}
	
		// --------------------
		// Quicktime movies API BEGIN

		unsafe private static Media ToQT(global::MediaType** media) {
			// These three helpers keep the native pointer's value as a 32-bit integer inside the
			// matching handle enum. Most movie, track and media wrappers return through them.
			return (Media)(int)media;
		}

		unsafe private static Track ToQT(global::TrackType** track) {
			return (Track)(int)track;
		}

		unsafe private static Movie ToQT(global::MovieType** movie) {
			return (Movie)(int)movie;
		}

		public static OSErr EnterMovies() {
			// Like every OSErr-returning wrapper here, this throws nothing. Callers pass the code
			// to ThrowExceptionIfError when they want an exception.
			return (OSErr) Module.EnterMovies();
		}

		public static void ExitMovies() {
			Module.ExitMovies();
		}

		public static OSErr GetMoviesError() {
			return (OSErr) Module.GetMoviesError();
		}

		public static void ClearMoviesStickyError() {
			// The wrappers keep no copy of either error: GetMoviesError, GetMoviesStickyError and
			// ClearMoviesStickyError each go straight to Module.
			Module.ClearMoviesStickyError();
		}

		public static OSErr GetMoviesStickyError() {
			return (OSErr) Module.GetMoviesStickyError();
		}

		unsafe public static Movie NewMovie(NewMovieFlags flags) {
			// The flags reach the native call as a short, and the returned pointer becomes a Movie
			// through ToQT.
			return ToQT(Module.NewMovie((short)flags));
		}

		unsafe public static void DisposeMovie(Movie theMovie) {
			Module.DisposeMovie((int)theMovie);
		}

		unsafe public static void StartMovie(Movie theMovie) {
			Module.StartMovie((int)theMovie);
		}

		unsafe public static void StopMovie(Movie theMovie) {
			Module.StopMovie((int)theMovie);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public static bool IsMovieDone(Movie theMovie) {
			// Any nonzero native result counts as done.
			return Module.IsMovieDone((int)theMovie) != 0;
		}

		unsafe public static void MoviesTask(Movie theMovie, int maxMilliSecToUse) {
			// The millisecond budget passes through unchanged; the wrapper adds no loop or timing
			// of its own.
			Module.MoviesTask((int)theMovie, maxMilliSecToUse);
		}

		unsafe public static OSErr UpdateMovieInStorage(Movie theMovie, DataHandler dh) {
			return (OSErr) Module.UpdateMovieInStorage((int)theMovie, (int)dh);
		}

		unsafe public static OSErr CloseMovieStorage(DataHandler dh) {
			return (OSErr) Module.CloseMovieStorage((int)dh);
		}

		unsafe public static OSErr DeleteMovieStorage(Handle dataRef, OSType dataRefType) {
			return (OSErr) Module.DeleteMovieStorage((int)dataRef, (uint)dataRefType);
		}

		unsafe public static TimeBase GetMovieTimeBase(Movie theMovie) {
			return (TimeBase)(int)Module.GetMovieTimeBase((int)theMovie);
		}

		/// <summary>
		/// The creation and modification times come back as the raw uint, with no conversion to a
		/// .NET date.
		/// </summary>
		unsafe public static uint GetMovieCreationTime(Movie theMovie) {
			return Module.GetMovieCreationTime((int)theMovie);
		}

		unsafe public static uint GetMovieModificationTime(Movie theMovie) {
			return Module.GetMovieModificationTime((int)theMovie);
		}

		unsafe public static TimeScale GetMovieTimeScale(Movie theMovie) {
			// The native scale is cast through uint into the memberless TimeScale enum. The setter
			// below goes back through (int)(uint), keeping the same 32 bits.
			return (TimeScale)(uint)Module.GetMovieTimeScale((int)theMovie);
		}

		unsafe public static void SetMovieTimeScale(Movie theMovie, TimeScale timeScale) {
			Module.SetMovieTimeScale((int)theMovie, (int)(uint)timeScale);
		}

		unsafe public static TimeValue GetMovieDuration(Movie theMovie) {
			// The duration is in the movie's time scale: 1800 units with a scale of 600 is three
			// seconds.
			return new TimeValue(Module.GetMovieDuration((int)theMovie));
		}

		unsafe public static Fixed GetMovieRate(Movie theMovie) {
			// The raw rate word becomes a Fixed, so (double)GetMovieRate(m) reads 1.0 for raw
			// 65536.
			return Fixed.FromQT(Module.GetMovieRate((int)theMovie));
		}

		unsafe public static void SetMovieRate(Movie theMovie, Fixed rate) {
			// Only the raw word crosses: SetMovieRate(m, new Fixed(1)) sends 65536, and new
			// Fixed(0) sends 0.
			Module.SetMovieRate((int)theMovie, rate.ToQT());
		}

		unsafe public static int GetMovieTrackCount(Movie theMovie) {
			return Module.GetMovieTrackCount((int)theMovie);
		}

		unsafe public static Track GetMovieTrack(Movie theMovie, int trackID) {
			// Looks a track up by its ID, while GetMovieIndTrack below looks one up by index. Both
			// return through ToQT.
			return ToQT(Module.GetMovieTrack((int)theMovie, trackID));
		}

		unsafe public static Track GetMovieIndTrack(Movie theMovie, int index) {
			return ToQT(Module.GetMovieIndTrack((int)theMovie, index));
		}

		unsafe public static Track GetMovieIndTrackType(Movie theMovie, int index, MediaCharacteristic trackType, MediaHandlerFlagsEnum flags) {
			// Casts the native result straight to int instead of going through ToQT. The flags go
			// through uint to int with their bits unchanged.
			return (Track)(int)Module.GetMovieIndTrackType((int)theMovie, index, (uint)trackType, (int)(uint)flags);
		}

		unsafe public static int GetTrackID(Track theTrack) {
			return Module.GetTrackID((int)theTrack);
		}

		unsafe public static Movie GetTrackMovie(Track theTrack) {
			return ToQT(Module.GetTrackMovie((int)theTrack));
		}

		unsafe public static Track NewMovieTrack(Movie theMovie, Fixed width, Fixed height, short trackVolume) {
			// Width and height travel as raw 16.16 words: new Fixed(320) sends 320 << 16 =
			// 20971520. The volume is a plain short such as kFullVolume.
			return ToQT(Module.NewMovieTrack((int)theMovie, width.ToQT(), height.ToQT(), trackVolume));
		}

		unsafe public static void DisposeMovieTrack(Track theTrack) {
			Module.DisposeMovieTrack((int)theTrack);
		}

		unsafe public static uint GetTrackCreationTime(Track theTrack) {
			return Module.GetTrackCreationTime((int)theTrack);
		}

		unsafe public static uint GetTrackModificationTime(Track theTrack) {
			return Module.GetTrackModificationTime((int)theTrack);
		}

		unsafe public static TimeValue GetTrackDuration(Track theTrack) {
			// The duration and offset come back as raw counts wrapped in TimeValue, with no scale
			// attached.
			return new TimeValue(Module.GetTrackDuration((int)theTrack));
		}

		unsafe public static TimeValue GetTrackOffset(Track theTrack) {
			return new TimeValue(Module.GetTrackOffset((int)theTrack));
		}

		unsafe public static void SetTrackOffset(Track theTrack, TimeValue movieOffsetTime) {
			// The offset is sent as its raw int through ToQT.
			Module.SetTrackOffset((int)theTrack, movieOffsetTime.ToQT());
		}

		unsafe public static void SetTrackVolume(Track theTrack, short volume) {
			Module.SetTrackVolume((int)theTrack, volume);
		}

		unsafe public static Media NewTrackMedia(Track theTrack, MediaType mediaType, TimeScale timeScale, Handle dataRef, DataHandlerType dataRefType) {
			// Each enum is narrowed to the int or uint the native call takes. TimeScale goes
			// through uint to int with its bits kept, and dataRef passes its handle value.
			return (Media)(int)Module.NewTrackMedia((int)theTrack, (uint)mediaType, (int)(uint)timeScale, (int)dataRef, (uint)dataRefType);
		}

		unsafe public static void DisposeTrackMedia(Media theMedia) {
			Module.DisposeTrackMedia((int)theMedia);
		}

		unsafe public static Media GetTrackMedia(Track theTrack) {
			// Converts between media and track handles through the ToQT helpers, one direction in
			// each wrapper.
			return ToQT(Module.GetTrackMedia((int)theTrack));
		}

		unsafe public static Track GetMediaTrack(Media theMedia) {
			return ToQT(Module.GetMediaTrack((int)theMedia));
		}

		unsafe public static uint GetMediaCreationTime(Media theMedia) {
			return Module.GetMediaCreationTime((int)theMedia);
		}

		unsafe public static uint GetMediaModificationTime(Media theMedia) {
			return Module.GetMediaModificationTime((int)theMedia);
		}

		unsafe public static TimeScale GetMediaTimeScale(Media theMedia) {
			return (TimeScale)(uint)Module.GetMediaTimeScale((int)theMedia);
		}

		unsafe public static void SetMediaTimeScale(Media theMedia, TimeScale timeScale) {
			// Same bit-preserving (int)(uint) conversion as SetMovieTimeScale.
			Module.SetMediaTimeScale((int)theMedia, (int)(uint)timeScale);
		}

		unsafe public static UserData GetMovieUserData(Movie theMovie) {
			return (UserData)(int)Module.GetMovieUserData((int)theMovie);
		}

		unsafe public static OSErr SetMediaInputMap(Media theMedia, QTAtomContainer inputMap) {
			return (OSErr) Module.SetMediaInputMap((int)theMedia, (int)inputMap);
		}

		unsafe public static OSErr BeginMediaEdits(Media theMedia) {
			// Begin and End are separate wrappers, and nothing here pairs them. Callers must call
			// EndMediaEdits themselves after a successful BeginMediaEdits.
			return (OSErr) Module.BeginMediaEdits((int)theMedia);
		}

		unsafe public static OSErr EndMediaEdits(Media theMedia) {
			return (OSErr) Module.EndMediaEdits((int)theMedia);
		}

		unsafe public static int GetMediaSampleDescriptionCount(Media theMedia) {
			return Module.GetMediaSampleDescriptionCount((int)theMedia);
		}

		unsafe public static void GetMediaSampleDescription(Media theMedia, int index, SampleDescriptionHandle descH) {
			// The result is written into the caller's descH handle; nothing is returned here, not
			// even an error code.
			Module.GetMediaSampleDescription((int)theMedia, index, (int)descH);
		}

		unsafe public static int GetMediaSampleCount(Media theMedia) {
			return Module.GetMediaSampleCount((int)theMedia);
		}

		unsafe public static int GetMediaSyncSampleCount(Media theMedia) {
			return Module.GetMediaSyncSampleCount((int)theMedia);
		}

		unsafe public static OSErr InsertMediaIntoTrack(Track theTrack, TimeValue trackStart, TimeValue mediaTime, TimeValue mediaDuration, Fixed mediaRate) {
			// Each TimeValue is sent through its explicit int conversion, and the rate as a raw
			// 16.16 word. new Fixed(1), raw 65536, is the usual value for mediaRate.
			return (OSErr) Module.InsertMediaIntoTrack((int)theTrack, (int)trackStart, (int)mediaTime, (int)mediaDuration, mediaRate.ToQT());
		}

		unsafe public static OSErr InsertTrackSegment(Track srcTrack, Track dstTrack, TimeValue srcIn, TimeValue srcDuration, TimeValue dstIn) {
			// The source range is srcIn with srcDuration, and dstIn is where it lands. All three
			// are raw counts sent without scale conversion.
			return (OSErr) Module.InsertTrackSegment((int)srcTrack, (int)dstTrack, (int)srcIn, (int)srcDuration, (int)dstIn);
		}

		unsafe public static OSErr InsertMovieSegment(Movie srcMovie, Movie dstMovie, TimeValue srcIn, TimeValue srcDuration, TimeValue dstIn) {
			return (OSErr) Module.InsertMovieSegment((int)srcMovie, (int)dstMovie, (int)srcIn, (int)srcDuration, (int)dstIn);
		}

		unsafe public static OSErr CopyTrackSettings(Track srcTrack, Track dstTrack) {
			return (OSErr) Module.CopyTrackSettings((int)srcTrack, (int)dstTrack);
		}

		unsafe public static OSErr CopyMovieSettings(Movie srcMovie, Movie dstMovie) {
			return (OSErr) Module.CopyMovieSettings((int)srcMovie, (int)dstMovie);
		}

		unsafe public static OSErr DeleteTrackReference(Track refTrack, OSType refType, int index) {
			return (OSErr) Module.DeleteTrackReference((int)refTrack, (uint)refType, index);
		}

		unsafe public static OSErr SetTrackReference(Track theTrack, Track refTrack, OSType refType, int index) {
			// The reference type goes across as its uint bits, and index passes through unchanged.
			return (OSErr) Module.SetTrackReference((int)theTrack, (int)refTrack, (uint)refType, index);
		}

		unsafe public static Track GetTrackReference(Track theTrack, OSType refType, int index) {
			return ToQT(Module.GetTrackReference((int)theTrack, (uint)refType, index));
		}

		unsafe public static OSType GetNextTrackReferenceType(Track theTrack, OSType refType) {
			// The OSType given is sent unchanged, and the next type is cast back to OSType.
			return (OSType) Module.GetNextTrackReferenceType((int)theTrack, (uint)refType);
		}

		unsafe public static int GetTrackReferenceCount(Track theTrack, OSType refType) {
			return Module.GetTrackReferenceCount((int)theTrack, (uint)refType);
		}

		unsafe public static OSErr DisposeUserData(UserData theUserData) {
			return (OSErr) Module.DisposeUserData((int)theUserData);
		}

		unsafe public static OSErr GetUserData(UserData theUserData, Handle data, UserDataType udType, int index) {
			// The handle is passed by value, and the native side writes the item's bytes into the
			// memory it refers to.
			return (OSErr) Module.GetUserData((int)theUserData, (int)data, (uint)udType, index);
		}

		unsafe public static OSErr AddUserData(UserData theUserData, Handle data, UserDataType udType) {
			return (OSErr) Module.AddUserData((int)theUserData, (int)data, (uint)udType);
		}

		unsafe public static OSErr RemoveUserData(UserData theUserData, UserDataType udType, int index) {
			return (OSErr) Module.RemoveUserData((int)theUserData, (uint)udType, index);
		}

		unsafe public static short CountUserDataType(UserData theUserData, UserDataType udType) {
			// Returns the count as the native short.
			return Module.CountUserDataType((int)theUserData, (uint)udType);
		}

		unsafe public static UserDataType GetNextUserDataType(UserData theUserData, UserDataType udType) {
			// The type is cast through uint both ways, so values missing from UserDataType still
			// come back.
			return (UserDataType)(uint)Module.GetNextUserDataType((int)theUserData, (uint)udType);
		}

		unsafe public static OSErr GetUserDataText(UserData theUserData, Handle data, UserDataType udType, int index, LanguageCode itlRegionTag) {
			// The language code is sent as a short, and the text lands in the caller's handle.
			return (OSErr) Module.GetUserDataText((int)theUserData, (int)data, (uint)udType, index, (short)itlRegionTag);
		}

		// --------------------
		// Quicktime movies API END
		
		// --------------------
		// Quicktime Atom Media API BEGIN

		public unsafe static OSErr QTDisposeAtomContainer(QTAtomContainer atomData) {
			return (OSErr) Module.QTDisposeAtomContainer((int)atomData);
		}
		
		public static OSErr QTInsertChild(QTAtomContainer container, QTAtom parentAtom, QTAtomType atomType, QTAtomID id, short index, object data) {
			// Convenience form that starts the out atom at kParentAtomIsContainer, which is 0, and
			// then discards whatever atom the native call reports.
			QTAtom newAtom = QTAtom.kParentAtomIsContainer;
			return QTInsertChild(container, parentAtom, atomType, id, index, data, ref newAtom);
		}

		/// <summary>
		/// Inserts a child atom holding the bytes of data: a byte array as it is, any other value
		/// in its unmanaged layout, null as no data. The new atom comes back through newAtom.
		/// </summary>
		unsafe public static OSErr QTInsertChild(QTAtomContainer container, QTAtom parentAtom, QTAtomType atomType, QTAtomID id, short index, object data, ref QTAtom newAtom) {
			// A byte[] is used as it is. Any other non-null object is copied into a new array of
			// its unmanaged size. Example: a boxed int gives a 4-byte array.
			byte[] bytes = data as byte[];
			if (bytes == null && data != null) {
				// A value with no unmanaged layout makes Marshal.SizeOf throw here, before any
				// native call.
				bytes = new byte[Marshal.SizeOf(data)];
				fixed (byte* ptr = bytes) {
					// The array was just allocated and holds no earlier structure, so there is
					// nothing old to free; hence fDeleteOld is false.
					Marshal.StructureToPtr(data, (IntPtr)ptr, false);
				}
			}
			// Zero until the native call writes the new atom through &atom.
			int atom = 0;
			short err;
			// Fixing a null or empty array yields a null pointer. With null data the call
			// therefore gets a null pointer and a length of 0, and an empty byte[] does the same.
			fixed (byte* ptr = bytes) {
				err = Module.QTInsertChild((int)container, (int)parentAtom, (int)atomType, (int)id, index, bytes == null ? 0 : bytes.Length, ptr, &atom);
			}
			// newAtom is assigned whatever atom holds, even when err reports a failure.
			newAtom = (QTAtom)atom;
			return (OSErr)err;
		}

		unsafe public static OSErr QTSetAtomData(QTAtomContainer container, QTAtom atom, int dataSize, void* atomData) {
			// Unlike QTInsertChild, no copying or pinning happens here. The caller supplies a
			// pointer to dataSize bytes that must stay valid for the duration of the call.
			return (OSErr)Module.QTSetAtomData((int)container,(int)atom,dataSize,(void*)atomData);
		}
		// Quicktime Time Base API BEGIN
		/// <summary>
		/// * NewTimeBase()
		/// *  Create a new time base.
		/// * 
		/// *  \return a new time base
		/// * 
		/// *  \remark   errors are communicated via GetMoviesError
		/// </summary>
		unsafe public static TimeBase NewTimeBase(){
			// The native time base becomes a TimeBase value. Per the remark above, failures
			// surface only through GetMoviesError.
			return (TimeBase)(int)Module.NewTimeBase();
		}
		/// <summary>
		/// * DisposeTimeBase()
		/// *  Dispose a time base.
		/// * 
		/// *  \param tb time-base to dispose
		/// </summary>
		unsafe public static void DisposeTimeBase(TimeBase tb){
			Module.DisposeTimeBase((int)tb);
		}		
		/// <summary>
		/// * SetTimeBaseValue()
		/// *  Set a time base to a new value.
		/// * 
		/// *  \param tb TimeBase
		/// *  \param t new TimeValue
		/// *  \param s new TimeScale
		/// </summary>
		unsafe public static void SetTimeBaseValue(TimeBase tb, TimeValue t, TimeScale s) {
			// The TimeValue goes through its explicit int conversion and the scale through
			// (int)(uint), so both keep their bits.
			Module.SetTimeBaseValue((int)tb,(int)t,(int)(uint)s);
		}
		// Quicktime Time Base API END

		// Track Loading API BEGIN
		/// <summary>
		/// * SetTrackLoadSettings()
		/// *  Configure how media is preloaded for a track in a movie.
		/// *
		/// *  The application specifies a minimum amount of media to preload, how far
		/// *  ahead in the movie it should be, and whether to preload it only if the
		/// *  application is preloading media for the entire movie.
		/// * 
		/// *  The application can specify default hints to use when the movie is played.
		/// * 
		/// *  \param track
		/// *  \param preloadTime Indicates how far ahead in the movie the track should be preloaded
		/// *  \param preloadDuration Indicates how much media should be preloaded
		/// *  \param preloadFlags preloadAlways, preloadOnlyIfEnabled
		/// *  \param defaultHints hint bits enabling special playback modes
		/// </summary>
		unsafe public static void SetTrackLoadSettings(Track track, TimeValue preloadTime, TimeValue preloadDuration, PreloadFlagsEnum preloadFlags, HintsEnum defaultHints) {
			// Each argument is cast to int and the hint and preload bits pass through unchanged.
			Module.SetTrackLoadSettings((int)track, (int)preloadTime, (int)preloadDuration, (int)preloadFlags, (int)defaultHints);
		}
		// End Track Loading API

		// Movies.m.i

		/// <summary>
		/// * GraphicsImportGetMetaData()
		/// *  Fills a user data handle describing the image in the file.
		/// </summary>
		unsafe public static ComponentResult GraphicsImportGetMetaData(ComponentInstance ci, UserData userData) {
			// Works with a graphics importer instance and a UserData handle the caller owns; the
			// result code is not checked here.
			return (ComponentResult) Module.GraphicsImportGetMetaData((int)ci, (int)userData);
		}

		public static OSType StandardCompressionType {
			get {
				// Returned as OSType constants, for example for OpenDefaultComponent.
				// StandardCompressionSubTypeSound has the same number as MediaType.SoundMediaType.
				return (OSType)1935893609u;
			}
		}

		public static OSType StandardCompressionSubType {
			get {
				return (OSType)1768776039u;
			}
		}

		public static OSType StandardCompressionSubTypeSound {
			get {
				return (OSType)1936684398u;
			}
		}

		public static OSType MovieImportType {
			get {
				return (OSType)1700885536u;
			}
		}

		public static OSType MovieExportType {
			get {
				return (OSType)1936746868u;
			}
		}
		
		/// <summary>
		/// * SCRequestSequenceSettings()
		/// *  Brings up a dialog for user to adjust compression settings.
		/// * 
		/// *  \param ci ComponentInstance
		/// </summary>
		unsafe public static ComponentResult SCRequestSequenceSettings(ComponentInstance ci) {
			// The native result may be 1, which the check below treats specially.
			int result = Module.SCRequestSequenceSettings((int)ci);

			// a result of 1 means the user cancelled
			if (result == 1) {
				// Rewrites 1 as -128, the same number as OSErr.userCanceledErr. A cancel therefore
				// looks like a failure to ThrowExceptionIfError(ComponentResult) instead of a
				// second success value.
				result = -128;
			}

			return (ComponentResult)result;
		}
		/// <summary>
		/// * SCRequestImageSettings()
		/// *  Requests compression setting from compressor.
		/// * 
		/// *  \param ci ComponentInstance
		/// </summary>
		unsafe public static ComponentResult SCRequestImageSettings(ComponentInstance ci) {
			return (ComponentResult) Module.SCRequestImageSettings((int)ci);
		}

		unsafe public static ComponentResult SCGetInfo_Unsafe(ComponentInstance ci, SCInfoType infoType, IntPtr void_ptr) {
			// The IntPtr is passed on as a raw pointer without checks. The caller must supply a
			// buffer large enough for what infoType selects, and keep it alive during the call.
			return (ComponentResult) Module.SCGetInfo((int)ci, (uint)infoType, (void*)void_ptr);
		}
		/// <summary>
		/// * SCSetSettingsFromAtomContainer()
		/// *  Sets new settings for the standard compression component.
		/// * 
		/// *  \param ci ComponentInstance
		/// *  \param settings QTAtomContainer previously returned from SCGetSettingsAsAtomContainer
		/// </summary>
		unsafe public static ComponentResult SCSetSettingsFromAtomContainer(ComponentInstance ci, QTAtomContainer settings) {
			// The settings container stays with the caller, and the result is returned unchecked.
			return (ComponentResult) Module.SCSetSettingsFromAtomContainer((int)ci, (int)settings);
		}


		// Movie Exporter
				
		unsafe public static ComponentResult MovieExportToHandle(MovieExportComponent ci, Handle dataH, Movie theMovie, Track onlyThisTrack, TimeValue startTime, TimeValue duration) {
			// Exports into the caller's handle. startTime and duration are sent as raw counts, and
			// the Track argument passes its handle value.
			return (ComponentResult) Module.MovieExportToHandle((int)ci, (int)dataH, (int)theMovie, (int)onlyThisTrack, (int)startTime, (int)duration);
		}

		unsafe public static ComponentResult MovieExportSetSampleDescription(MovieExportComponent ci, SampleDescriptionHandle desc, MediaType mediaType) {
			return (ComponentResult) Module.MovieExportSetSampleDescription((int)ci, (int)desc, (uint)mediaType);
		}
		
		unsafe public static ComponentResult MovieExportSetSettingsFromAtomContainer(MovieExportComponent ci, QTAtomContainer settings) {
			return (ComponentResult) Module.MovieExportSetSettingsFromAtomContainer((int)ci, (int)settings);
		}
		
		unsafe public static ComponentResult MovieExportDisposeGetDataAndPropertiesProcs(MovieExportComponent ci, MovieDataAndPropertiesProc procs) {
			int err = 0;
			// The native dispose is called only when at least one procedure is present. With both
			// null, the result is 0, noErr, and Module is not called at all.
			if (procs.getPropertyProc != null || procs.getDataProc != null) {
				err = Module.MovieExportDisposeGetDataAndPropertiesProcs((int)ci, procs.getPropertyProc, procs.getDataProc, (int)procs.refCon);
			}
			return (ComponentResult) err;
		}

		public class MovieExportGetDataState : System.IDisposable {
			/// <summary>
			/// Address of a native parameter block that SetQTParams supplies. The class never
			/// allocates or frees this block.
			/// </summary>
			unsafe global::MovieExportGetDataParams* m_params;
			public virtual void Dispose() {
				// Only suppresses finalization; m_params is neither freed nor cleared.
				System.GC.SuppressFinalize(this);
			}
			void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
			}
			unsafe public MovieExportGetDataState() {
				// Null until SetQTParams, and every offset property below dereferences it.
				// SetQTParams must therefore come first.
				m_params = null;
			}
			public void AddFrameToQuickTimeExport(TeldaZo.Imaging.ImageOp.LockedOrthoData video_frame) {
			}
			
			unsafe public void SetQTParams(global::MovieExportGetDataParams* params_) {
				// Replaces the block address; later property reads and writes go to this new
				// block.
				m_params = params_;
			}
			unsafe public MovieExportGetDataParams Params {
				get {
					// Exposes the block's address as an int-backed handle value.
					return (MovieExportGetDataParams)(int)m_params;
				}
			}
			unsafe public TimeValue requestedTime {
				get {
					// Reads the 4 bytes at offset 12 of the block as the requested time. This and
					// requestedSampleCount at offset 40 are the only readable fields here.
					return new TimeValue(*(int*)((byte*)m_params + 12));
        		}
			}
			/// <summary>
			/// The properties from here on write one 4-byte int each, at offsets 16 through 52 in
			/// steps of 4. They are setters only.
			/// </summary>
			unsafe public TimeValue actualTime {
				set {				
	      			*(int*)((byte*)m_params + 16) = (int)value;
      			}
  			}
  			/// <summary>
  			/// The pointer is stored in 4 bytes at offset 20 through an int conversion of the
  			/// IntPtr.
  			/// </summary>
  			unsafe public System.IntPtr dataPtr {
  				set {
	      			*(int*)((byte*)m_params + 20) = (int)value;			
      			}
  			}
  			unsafe public int dataSize {
  				set {
	      			*(int*)((byte*)m_params + 24) = value;		
      			}
  			}
  			unsafe public SampleDescriptionHandle desc {
  				set {
	      			*(int*)((byte*)m_params + 28) = (int)value;			
      			}
  			}
  			/// <summary>
  			/// The OSType goes in through int with its bits kept, at offset 32.
  			/// </summary>
  			unsafe public OSType descType {
  				set {
	      			*(int*)((byte*)m_params + 32) = (int)value;			
      			}
  			}
  			unsafe public int descSeed {
  				set {
	      			*(int*)((byte*)m_params + 36) = value;			
      			}
  			}
  			/// <summary>
  			/// Reads offset 40. A setter usually answers this request through actualSampleCount at
  			/// offset 44.
  			/// </summary>
  			unsafe public int requestedSampleCount {
  				get {
  					return *(int*)((byte*)m_params + 40);
  				}
  			}
  			unsafe public int actualSampleCount {
  				set {
	      			*(int*)((byte*)m_params + 44) = value;
      			}
  			}
  			/// <summary>
  			/// Writes the raw count of the TimeValue at offset 48; the time scale is not recorded.
  			/// </summary>
  			unsafe public TimeValue durationPerSample {
  				set {
      				*(int*)((byte*)m_params + 48) = (int)value;		
      			}
  			}
  			unsafe public int sampleFlags {
  				set {
	      			*(int*)((byte*)m_params + 52) = value;			
      			}
  			}
			public void __dtor() {
				// Same effect as Dispose: it only suppresses finalization.
				System.GC.SuppressFinalize(this);
			}
		}

		public partial class QuickTimeException : System.ApplicationException {
			/// <summary>
			/// Holds the code widened to int: an OSErr of -2048 is stored as -2048 and a
			/// ComponentResult keeps all 32 bits. get_ErrorNumber returns it.
			/// </summary>
			int m_err;
			/// <summary>
			/// The four constructors differ only in whether the code is a ComponentResult or an
			/// OSErr and whether an inner exception is kept. All of them build the message through
			/// ConstructExceptionString.
			/// </summary>
			public QuickTimeException(string source, ComponentResult err, System.Exception inner_exception)
			    : base(ConstructExceptionString(source, (int)err), inner_exception) {
				m_err = (int)err;
			}
			
			public QuickTimeException(string source, OSErr err, System.Exception inner_exception)
			    : base(ConstructExceptionString(source, (short)err), inner_exception) {
				m_err = (short)err;
			}
			
			public QuickTimeException(string source, ComponentResult err)
			    : base(ConstructExceptionString(source, (int)err)) {
				m_err = (int)err;
			}
			
			public QuickTimeException(string source, OSErr err)
			    : base(ConstructExceptionString(source, (short)err)) {
				m_err = (short)err;
			}
			
			public int get_ErrorNumber() {
				return m_err;
			}

			/// <summary>
			/// Names the failed call, where it is known, and the QuickTime error code.
			/// </summary>
			static string ConstructExceptionString(string source, int err) {
				// With a null source the message is just "QuickTime error -2048". With source
				// "EnterMovies" it becomes "EnterMovies failed: QuickTime error -2048".
				string code = "QuickTime error " + err;
				return source == null ? code : source + " failed: " + code;
			}
		}
		
		unsafe public static void ThrowExceptionIfError(sbyte* src, OSErr err) {
			// Only zero passes; any other code, positive or negative, throws.
			if ((short)err != 0) {
				if (src == null) {
					throw new QuickTimeException(null, err);
				} else {
					// The source name is copied from the native bytes up to their terminating
					// zero.
					throw new QuickTimeException(new String(src), err);
				}
			}
		}
		
		public static void ThrowExceptionIfError(ComponentResult err) {
			// Every nonzero result throws, including the -128 that SCRequestSequenceSettings uses
			// for a cancel.
			if ((int)err != 0) {
				throw new QuickTimeException(null, err);
			}
		}
		
		public static void ThrowExceptionIfError(OSErr err) {
			if ((short)err != 0) {
				throw new QuickTimeException(null, err);
			}
		}
		public static int ModuleInitialize() {
			// Returns 0 on success and 1 if Module.__crt_dll_initialize threw. The exception is
			// printed to the console and not rethrown.
			int retcode = 0;
			
			try {
				Module.__crt_dll_initialize();
			} catch (System.Exception e) {
				System.Console.WriteLine(e);
				retcode = 1;
			}
			
			return retcode;
		}

		public static int ModuleTerminate() {
			int retcode = 0;
			
			try {
				// Mirrors ModuleInitialize: it prints any exception and reports 1 instead of
				// throwing.
				Module.__crt_dll_terminate();
			} catch (System.Exception e) {
				System.Console.WriteLine(e);
				retcode = 1;
			}
			
			return retcode;
		}
		
		public static OSErr InitializeQTML(int flags) {
			// The flags pass through unchanged, and the result comes back as an OSErr for
			// ThrowExceptionIfError.
			return (OSErr) Module.InitializeQTML(flags);
		}
		
		public static void TerminateQTML() {
			// Forwards to Module.TerminateQTML; nothing here checks that InitializeQTML ran before
			// it.
			Module.TerminateQTML();
		}
	}
}
