/*
 * Builds a request for subsystem command bytes 0, 5 that carries a length byte followed by up to
 * that many UTF-8 bytes of a file name, and recognises replies that begin with the same four
 * header bytes. The static constructor fixes the command byte 75, the subsystem byte 252 and the
 * two command bytes, then copies them into the response header that every instance shares.
 * SetAQMFile stores the size and name and calls Rebuild straight away, so Request always reflects
 * the latest call.
 */
using System;
using System.Text;
using NORRIRA.Core;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    using Data = NORRIRA.Core.Data;
    public class NorriraAQMControlSet : IMessage
    {
        private static byte m_cmdCode;

        private static byte m_subSysID;

        private static byte[] m_subSysCmdCode;

        private Data m_request;

        private static Data m_response;

        private byte AqmFileSize;

        private string AqmFileName;

        public Data Request
        {
            get
            {
                return this.m_request;
            }
        }

        public Data Response
        {
            get
            {
                return NorriraAQMControlSet.m_response;
            }
        }

        public bool IsResponse(Data message)
        {
            return NorriraAQMControlSet.IsResponseMessage(message);
        }

        /// <summary>
        /// Size is a byte, so at most 255 name bytes can be asked for; with size 0 the name is
        /// ignored and only the size byte follows the header.
        /// </summary>
        public void SetAQMFile(byte size, string AQMFile)
        {
            this.AqmFileSize = size;
            this.AqmFileName = AQMFile;
            this.Rebuild();
        }

        public static bool IsResponseMessage(Data message)
        {
            // True only when Data.IndexOf reports the four-byte header 75, 252, 0, 5 at position 0
            // of the message.
            return message.IndexOf(NorriraAQMControlSet.m_response.GetInternalData(), 0, NorriraAQMControlSet.m_response.Count - 1, Data.Match.MatchAll) == 0;
        }

        public static byte GetResult(Data message)
        {
            return message[0];
        }

        private void Rebuild()
        {
            this.m_request.Clear();
            this.m_request.AddData(NorriraAQMControlSet.m_cmdCode);
            this.m_request.AddData(NorriraAQMControlSet.m_subSysID);
            this.m_request.AddData(NorriraAQMControlSet.m_subSysCmdCode);
            this.m_request.AddData(this.AqmFileSize);
            if (this.AqmFileSize > 0)
            {
                UTF8Encoding uTF8Encoding = new UTF8Encoding();
                // Passes size as the byte count, so for size 8 and "test.aqm" the request is 75,
                // 252, 0, 5, 8 and then the eight name bytes, 13 bytes in all.
                this.m_request.AddData(uTF8Encoding.GetBytes(this.AqmFileName), (int)this.AqmFileSize);
            }
        }

        static NorriraAQMControlSet()
        {
            NorriraAQMControlSet.m_cmdCode = 75;
            NorriraAQMControlSet.m_subSysID = 252;
            byte[] array = new byte[2];
            array[1] = 5;
            NorriraAQMControlSet.m_subSysCmdCode = array;
            byte[] data = new byte[4];
            data[0] = NorriraAQMControlSet.m_cmdCode;
            data[1] = NorriraAQMControlSet.m_subSysID;
            data[2] = NorriraAQMControlSet.m_subSysCmdCode[0];
            data[3] = NorriraAQMControlSet.m_subSysCmdCode[1];
            NorriraAQMControlSet.m_response = new Data(data);
        }
    }
}
