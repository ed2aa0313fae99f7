/*
 * Holds a device id together with the PctelApiResponseFrame reported for a scan; both are fixed at
 * construction and exposed read-only.
 */
#region Using Directives

using System;
using NORRIRA.Equipment.Frames.PCTEL.Response;

#endregion

namespace NORRIRA.Equipment.PctelApi
{
    /// <summary>
    /// Serializing an instance also serializes the response frame, which must therefore be
    /// serializable.
    /// </summary>
    [Serializable]
    internal class ScanResponse: IDisposable
    {
        /// <summary>
        /// A null frame is accepted and returned unchanged by ResponseFrame.
        /// </summary>
        public ScanResponse(Int32 deviceId, PctelApiResponseFrame responseFrame)
        {
            m_deviceId = deviceId;
            m_responseFrame = responseFrame;
        }

        #region Destructors

        protected virtual void Dispose(Boolean disposing)
        {
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        public Int32 DeviceId
        {
            get { return m_deviceId; }
        }

        public PctelApiResponseFrame ResponseFrame
        {
            get { return m_responseFrame; }
        }

        #region Member Attributes

        Int32 m_deviceId;
        PctelApiResponseFrame m_responseFrame;

        #endregion
    }
}
