/*
 * Stores an IRenderEngine COM pointer in BaseComPtr, with a getter and setter that cast between it
 * and the raw IUnknown pointer kept by the base.
 */
using System;

using TeldaZo.Multimedia.DirectShow.Util;
using TeldaZo.Multimedia.Exceptions; 

namespace TeldaZo.Multimedia.DirectShow
{
    public class RenderEngine : BaseComPtr
    {
        #region Accessors
        public unsafe IRenderEngine* GetRenderEngine()
        {
            return (IRenderEngine*) GetComRawPtr();
        }
        public unsafe void SetRenderEngine(IRenderEngine* render_engine)
        {
            // No type check happens here; GetRenderEngine casts back blindly, so the stored
            // pointer must really be an IRenderEngine.
            SetComRawPtr((IUnknown*) render_engine);
        }
        #endregion 

        #region IDispose pattern
        ~RenderEngine() 
        {
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
