/*
 * Carries a Top-N pilot scan request derived from a data-model Frame and offers, through
 * IScanRequest, its identifiers, its run mode and two unmanaged struct pointers. The constructor
 * sets both pointers to null and then calls CreateScanRequestProperties with the frame;
 * Dispose(true) leads to FreeMemory.
 */
#region Using Directives

using System;
using NORRIRA.DataModel;

#endregion

namespace NORRIRA.Equipment.PctelApi
{
    public partial class TopNPilotScan: IScanRequest, IDisposable
    {
        public unsafe TopNPilotScan(Frame frame)
        {
            m_pScanRequest = null;
            m_pScanSampling = null;

            CreateScanRequestProperties(frame);
        }

        #region Destructors

        /// <summary>
        /// The release happens only on the disposing path.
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
        /// Exposes the pointer directly; no copy of the request struct is made.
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
