/*
 * Builds an enhanced power scan request from a data-model Frame and presents it through
 * IScanRequest as ids, a run mode and two unmanaged pointers. The pointers are nulled before the
 * frame goes to CreateScanRequestProperties, and Dispose(true) is the only path into FreeMemory.
 */
#region Using Directives

using System;
using NORRIRA.DataModel;

#endregion

namespace NORRIRA.Equipment.PctelApi
{
    public partial class EnhancedPowerScan: IScanRequest, IDisposable
    {
        public unsafe EnhancedPowerScan(Frame frame)
        {
            m_pScanRequest = null;
            m_pScanSampling = null;

            CreateScanRequestProperties(frame);
        }

        #region Destructors

        /// <summary>
        /// A false argument skips FreeMemory, so nothing is released unless Dispose is called.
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
        /// The raw pointer is shared with the caller rather than copied.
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
