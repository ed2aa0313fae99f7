/*
 * Carries one received packet to DataReceived subscribers. It holds the raw header bytes, the body
 * wrapped in a framework DataReceivedEventArgs, and the transfer type. All are set once by the
 * constructor and readable only inside the assembly.
 */
namespace NORRIRA.Equipment.Quavilor.C2xx
{
    using System;

    [Serializable]
    public class C2xxDataReceivedEventArgs : EventArgs
    {
        public C2xxDataReceivedEventArgs(byte[] controlMessageHeader, Framework.DataReceivedEventArgs controlMessageBody, DmTransferType transferType)
        {
            ControlMessageHeader = controlMessageHeader;
            ControlMessageBody = controlMessageBody;
            TransferType = transferType;
        }

        internal byte[] ControlMessageHeader { get; private set; }

        internal Framework.DataReceivedEventArgs ControlMessageBody { get; private set; }

        internal DmTransferType TransferType { get; private set; }
    }
}
