/*
 * Builds a three-byte mode-change request, the command code 0x29 followed by a two-byte mode
 * field, and recognises the three-byte reply. SetMode fills the field and rebuilds the request, so
 * Request is empty until it has been called; the static Response holds only the command byte and
 * is shared by all instances.
 */
using System;
using System.Text;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    public class ModeChange : IMessage
    {
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1034", Justification = "Only used for ModeChange")]
        public enum Mode
        {
            OfflineAnalog      = 0,
            OfflineDigital     = 1,
            Reset              = 2,
            OfflineFactoryTest = 3,
            Online             = 4,
            LowPower           = 5,
            PowerOff           = 6
        }

        private const byte CmdCode = 0x29;

        private readonly NORRIRA.Core.Data requestMessage;
        private NORRIRA.Core.Data modeField;
        private static readonly NORRIRA.Core.Data ResponseMessage;

        public ModeChange()
        {
            requestMessage = new NORRIRA.Core.Data(3);
            modeField = new NORRIRA.Core.Data(2);
        }

        static ModeChange()
        {
            ResponseMessage = new NORRIRA.Core.Data(new byte[] {CmdCode});
        }

        #region IMessage Members

        public NORRIRA.Core.Data Request
        {
            get { return requestMessage; }
        }

        public NORRIRA.Core.Data Response
        {
            get { return ResponseMessage; }
        }

        public bool IsResponse(NORRIRA.Core.Data message)
        {
            return IsResponseMessage(message);
        }

        #endregion

        public static bool IsResponseMessage(NORRIRA.Core.Data message)
        {
            // A reply must both start with the command byte and be exactly three bytes long; a
            // longer or shorter message gives false.
            return (message.IndexOf(ResponseMessage.GetInternalData(), 0, ResponseMessage.Count - 1,
                                    NORRIRA.Core.Data.Match.Full) == 0 && message.Count == 3);
        }

        public void SetMode(Mode mode)
        {
            // For Online (4), GetBytes yields 04 00 00 00 on a little-endian host; keeping two
            // bytes gives a request of 29 04 00.
            modeField = new NORRIRA.Core.Data(BitConverter.GetBytes((int) mode)).GetData(2);
            Rebuild();
        }

        public static int GetMode(NORRIRA.Core.Data message)
        {
            if (IsResponseMessage(message))
            {
                // Reads the mode from bytes 1 and 2 in host byte order; the -1 below marks a
                // non-reply and matches no Mode value.
                return BitConverter.ToInt16(message.GetInternalData(), 1);
            }
            return -1;
        }

        private void Rebuild()
        {
            requestMessage.Clear();

            requestMessage.AddData(CmdCode);
            requestMessage.AddData(modeField);
        }
    }
}
