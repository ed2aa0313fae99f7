/*
 * Pairs a device id with the position response frame that came from it, in a read-only holder
 * whose Dispose releases nothing.
 */
#region Using Directives

using System;
using NORRIRA.Equipment.Frames.PCTEL;
using NORRIRA.Equipment.Frames.PCTEL.Response;
using PctelApiObjectFrame = NORRIRA.Equipment.Frames.LANSARO.LansaroApiObjectFrame;

#endregion

namespace NORRIRA.Equipment.PctelApi
{
    /// <summary>
    /// Binary serialization also writes m_responseFrame, so its runtime type must be serializable
    /// as well.
    /// </summary>
    [Serializable]
    internal class PositionResponse: IDisposable
    {
        /// <summary>
        /// Stores the frame reference as given, without checking it for null.
        /// </summary>
        public PositionResponse(Int32 deviceId, PctelApiObjectFrame responseFrame)
        {
            m_deviceId = deviceId;
            m_responseFrame = responseFrame;
        }

        #region Destructors

        /// <summary>
        /// Holds no unmanaged state, so both paths do nothing.
        /// </summary>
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

        public PctelApiObjectFrame ResponseFrame
        {
            get { return m_responseFrame; }
        }

        #region Member Attributes

        Int32 m_deviceId;
        PctelApiObjectFrame m_responseFrame;

        #endregion
    }
}
