using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// Written for this build: an FTP control connection line (RFC 959), a command ("RETR file") or a reply
    /// ("226 Transfer complete"): the bytes of the TCP payload (FtpHeader, as 078 formats them) and its first word,
    /// the command or reply code (ReplyCodeOrCommand, which the FTP control messages search for RETR or STOR).
    /// </summary>
    [Serializable]
    public class IeFTPHeader
    {
        private ReadOnlyCollection<byte> ftpHeader;

        public ReadOnlyCollection<byte> FtpHeader
        {
            get { return ftpHeader ?? (ftpHeader = new ReadOnlyCollection<byte>(new List<byte>())); }
            internal set { ftpHeader = value; }
        }

        public string ReplyCodeOrCommand { get; internal set; }

        /// <summary>
        /// The line as text (272's FTP filter reads the passive mode port and the goodbye reply from it).
        /// </summary>
        public string StringValue { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var bytes = new List<byte>();
            while (cursor.BitsLeft >= 8)
            {
                bytes.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }

            FtpHeader = new ReadOnlyCollection<byte>(bytes);
            string line = Encoding.ASCII.GetString(bytes.ToArray());
            StringValue = line;
            int end = line.IndexOfAny(new[] { ' ', '\r', '\n' });
            ReplyCodeOrCommand = end < 0 ? line : line.Substring(0, end);
        }
    }
}
