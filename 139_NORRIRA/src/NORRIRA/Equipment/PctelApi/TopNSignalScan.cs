/*
 * Wraps a Top-N signal scan request built from a data-model Frame. Through IScanRequest it exposes
 * the device id, the scan id, the run mode and pointers to unmanaged request and sampling structs.
 * Both pointers are cleared before the frame reaches CreateScanRequestProperties, and Dispose
 * reaches FreeMemory through Dispose(true).
 */
#region Using Directives

using System;
using NORRIRA.DataModel;

#endregion

namespace NORRIRA.Equipment.PctelApi
{
    public partial class TopNSignalScan: IScanRequest, IDisposable
    {
        public unsafe TopNSignalScan(Frame frame)
        {
            m_pScanRequest = null;
            m_pScanSampling = null;

            CreateScanRequestProperties(frame);
        }

        #region Destructors

        /// <summary>
        /// With false nothing is freed; only Dispose passes true.
        /// </summary>
        protected virtual void Dispose(Boolean disposing)
        {
            if (disposing)
            {
                FreeMemory();
            }
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            this.Dispose(true);
            // Tells the runtime to skip finalization for this object.
            GC.SuppressFinalize(this);
        }

        #endregion

        #region IScanRequest Members

        #region Properties

        public virtual Int32 DeviceId
        {
            get { return m_deviceId; }
        }

        public virtual Int32 ScanId
        {
            get { return m_scanId; }
        }

        public virtual ERunScanMode RunScanMode
        {
            get { return m_mode; }
        }

        /// <summary>
        /// Returns the pointer value held in m_pScanRequest, shared with this object rather than
        /// copied.
        /// </summary>
        public virtual unsafe SScanRequest* tScanRequest
        {
            get { return m_pScanRequest; }
        }

        public virtual unsafe SScanSampling* tScanSampling
        {
            get { return m_pScanSampling; }
        }

        #endregion

        #endregion

        #region Member Attributes

        Int32 m_deviceId;
        Int32 m_scanId;
        ERunScanMode m_mode;
        unsafe SScanRequest* m_pScanRequest;
        unsafe SScanSampling* m_pScanSampling;

        #endregion
    }
}
