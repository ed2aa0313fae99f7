/*
 * Holds one session kind as an enum value that only the constructor sets, since Type has a private
 * setter. A separate static check tells whether a raw byte session code counts as streaming by
 * comparing it with a fixed set of codes.
 */
namespace NORRIRA.Refinement.Data.Legacy
{
    internal class SessionType
    {
        internal enum SessionTypeValue
        {
            FtpDownload,
            FtpUpload,
            Http,
            EmailReceive,
            EmailSend,
            Wap,
            Streaming,
            MmsSend,
            MmsReceive,
            Ping,
            // The name TransferTimesComposer compares an FTP start with (it takes the Http path); guess: the FTP download value.
            Ftp = FtpDownload
        }

        private SessionTypeValue m_sessionType;

        internal SessionType(SessionTypeValue sessionType)
        {
            Type = sessionType;
        }

        internal SessionTypeValue Type
        {
            get
            {
                return m_sessionType;
            }

            private set
            {
                m_sessionType = value;
            }
        }

        /// <summary>
        /// Works on raw byte codes, not on SessionTypeValue: Streaming is ordinal 6, yet 0x06 is
        /// not in the set, while 0x0D and 0x11 to 0x15 are. Any other byte, including zero, gives
        /// false.
        /// </summary>
        internal static bool IsSessionTypeStreaming(byte sessionType)
        {
            switch (sessionType)
            {
                case (byte)0x0D:
                case (byte)0x11:
                case (byte)0x12:
                case (byte)0x13:
                case (byte)0x14:
                case (byte)0x15:
                    return true;
            }

            return false;
        }
    }
}
