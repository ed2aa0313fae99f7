/*
 * Splits buffered serial bytes into AT command frames. It either delegates to the standard 3GPP
 * parser or uses its own rule: a frame starts at the first "AT" or "at" and ends just after the
 * next CR LF. The header and tail byte patterns are built once in the static constructor and
 * shared by every instance.
 */
using NORRIRA.Equipment.AT;

namespace NORRIRA.Equipment.Quavilor.AT
{
    class QuavilorAtFrameFactory : Ue3GppFrameFactory
    {
        internal static byte[] CommandHeaderU;
        internal static byte[] CommandHeaderL;
        internal static byte[] CommandTail;

        #region Methods

        protected override Frame GetCommandFrame()
        {
            Frame frame = null;

            int head;

            if (IsStandardUe3GppFrameFactory)
            {
                frame = base.GetCommandFrame();
            }
            else
            {
                // The earlier of the two headers wins, e.g. buffer "x at AT\r\n" has "at" at 2 and
                // "AT" at 5, so head becomes 2; mixed case such as "At" is not recognised.
                head = Buffer.IndexOf(CommandHeaderU);

                int headL = Buffer.IndexOf(CommandHeaderL);
                if (head == -1 || (headL != -1 && headL < head))
                {
                    head = headL;
                }

                if (head != -1)
                {
                    Buffer.TrimLeft(head);
                }

                // The search starts at offset 2 to skip the header; with no header found the
                // buffer is left untrimmed and still searched. For "AT+CSQ\r\n", tail is 6 and
                // tail + 2 = 8 is the position just past the CR LF.
                int tail = Buffer.IndexOf(CommandTail, 2);
                if (tail != -1)
                {
                    frame = CreateCommandFrame(Buffer.GetData(tail + 2));
                }
            }

            return frame;
        }

        protected override bool IsBufferCommand(int startPosition)
        {
            // Any CR LF at or after startPosition counts as a complete command, without checking
            // for a header.
            int tail = Buffer.IndexOf(CommandTail, startPosition);

            return tail != -1;
        }

        internal QuavilorAtFrameFactory()
        {
            IsStandardUe3GppFrameFactory = false;
        }

        /// <summary>
        /// Property indicates whether or not the standard 3GPP frame parsing is used.
        /// </summary>
        internal bool IsStandardUe3GppFrameFactory { get; set; }

        #endregion

        #region Static methods and operators

        static QuavilorAtFrameFactory()
        {
            CommandHeaderU = new byte[2];
            CommandHeaderU[0] = System.Convert.ToByte('A');
            CommandHeaderU[1] = System.Convert.ToByte('T');

            CommandHeaderL = new byte[2];
            CommandHeaderL[0] = System.Convert.ToByte('a');
            CommandHeaderL[1] = System.Convert.ToByte('t');

            CommandTail = new byte[2];
            CommandTail[0] = System.Convert.ToByte('\r');
            CommandTail[1] = System.Convert.ToByte('\n');
        }

        #endregion
    }
}
