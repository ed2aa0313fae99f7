namespace NORRIRA.Equipment.OnDevice.Messages.ModemControl.Requests
{
    using System;
    using NORRIRA.Equipment.OnDevice.Messages.ModemControl.Enums;

    /// <summary>
    /// The half of BaseModemControlRequest that stood nowhere, written from its callers: every modem control request
    /// goes to the modem control service (18), and the reset request uses the service's default operation (guess:
    /// the service reset).
    /// </summary>
    public abstract partial class BaseModemControlRequest
    {
        protected const UInt16 DefaultOperation = (UInt16) OperationIdModemControl.ServiceReset;

        protected BaseModemControlRequest(UInt16 contextId, UInt16 operation, UInt16 payloadLength)
            : base((ushort) NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.ModemControl, contextId, operation, payloadLength)
        {
        }
    }
}
