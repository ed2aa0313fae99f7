using System;
using NORRIRA.Core;
using NORRIRA.Equipment.Qualcomm.Port;

namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.OnDevice
{
    /// <summary>
    /// Event args used for triggering the completion of the On Device Diag (ODM) 
    /// communication.
    /// </summary>
    internal class OdmMessageEventArgs : EventArgs<OdmMessageStatus>
    {
        /// <summary>
        /// Constructor needs a status parameter.
        /// </summary>
        /// <param name="messageStatus"></param>
        public OdmMessageEventArgs(OdmMessageStatus messageStatus): base(messageStatus) {}
    }

    /// <summary>
    /// Represents the status of an execution attempt of an ODM message.
    /// </summary>
    internal class OdmMessageStatus
    {
        // Written from its callers (OdmApiWrapper: a connect/reset success or failure).
        internal OdmMessageStatus(bool success)
        {
            Success = success;
        }

        /// <summary>
        /// Success true else failure.
        /// </summary>
        public bool Success { get; private set; }
    }
}
