/*
 * Owns two unmanaged blocks for a spectrum analysis scan request and exposes them as raw pointers
 * through IScanRequest. FreeMemory releases the buffer referenced inside the request, then the
 * request block, then the sampling block. It nulls each pointer as it goes, so a second Dispose
 * does nothing.
 */
#region Using Directives

using System;
using System.Runtime.InteropServices;
using NORRIRA.DataModel;

#endregion

namespace NORRIRA.Equipment.PctelApi
{
    public partial class SpectrumAnalysisScan: IScanRequest, IDisposable
    {
        unsafe void FreeMemory()
        {
            if (m_pScanRequest != null)
            {
                // Reads the pointer stored 4 bytes into the request struct. It must be read before
                // the struct itself is freed, or the read would touch released memory.
                IntPtr pRequestData = *(IntPtr*)((Byte*)m_pScanRequest + 4);
                if (pRequestData != IntPtr.Zero)
                {
                    // Marshal.FreeHGlobal requires blocks obtained from Marshal.AllocHGlobal, and
                    // this holds for all three frees here.
                    Marshal.FreeHGlobal(pRequestData);
                }

                Marshal.FreeHGlobal((IntPtr)m_pScanRequest);
                m_pScanRequest = null;
            }

            if (m_pScanSampling != null)
            {
                Marshal.FreeHGlobal((IntPtr)m_pScanSampling);
                m_pScanSampling = null;
            }
        }

        #region Destructors

        /// <summary>
        /// Only the disposing path frees memory; false leaves every block in place.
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
