// Stand-in for DirectShow, DirectShow Editing Services and the Windows Media Format SDK, which can't
// be had here. Their interfaces are declared for the pointers that the code passes; the objects
// themselves are COM objects of the COM stand-in (stubs/Com.cs). Nothing is rendered or encoded.
using System.Runtime.InteropServices;

public struct IAMStreamConfig { }
public struct IAMTimeline { }
public struct IAMTimelineObj { }
public struct IAMVfwCompressDialogs { }
public struct IAMVideoCompression { }
public struct IBaseFilter { }
public struct IConfigAsfWriter { }
public struct IDVEnc { }
public struct IEnumFilters { }
public struct IEnumMediaTypes { }
public struct IEnumPins { }
public struct IFileSinkFilter2 { }
public struct IFileSourceFilter { }
public struct IGraphBuilder { }
public struct IMediaControl { }
public struct IMediaDet { }
public struct IMediaEvent { }
public struct IMediaFilter { }
public struct IMediaSeeking { }
public struct IPin { }
public struct IPropertySetter { }
public struct IRenderEngine { }
public struct IWMCodecInfo { }
public struct IWMCodecInfo2 { }
public struct IWMCodecInfo3 { }
public struct IWMMediaProps { }
public struct IWMProfile { }
public struct IWMProfileManager { }
public struct IWMProfileManager2 { }
public struct IWMPropertyVault { }
public struct IWMStreamConfig { }
public struct IWMVideoMediaProps { }
