using Wrapper.Dsp;

namespace NORRIRA.Equipment.PesqWrapper
{
    public partial class DspWrapper
    {
        /// <summary> Releases the native side: the DSP stops calling back and the callback is freed.
        /// The Dsp object itself belongs to the DSP manager.
        /// </summary>
        public void PerformDispose()
        {
            Dispose(false);
        }

        unsafe private void DisposeUnmanaged()
        {
            if (m_pDsp != null)
            {
                Dsp.setMessageCB(m_pDsp, null);
                m_pDsp = null;
            }
            if (m_callbackMixed != null)
            {
                CallbackMixed.DeleteCallbackMixed(m_callbackMixed);
                MTUCommon.CppObject.delete(m_callbackMixed);
                m_callbackMixed = null;
            }
            m_pesqCallback = null;
        }
    }
}
