/*
 * Builds the fixed four-byte query 75, 252, 3, 1 and recognises replies that begin with the same
 * bytes. The request buffer is created by the constructor but is filled only when SetGetItem runs
 * Rebuild. The static constructor sets the command bytes and derives the shared response header
 * from them, so the request and response headers stay equal.
 */
using System;
using NORRIRA.Core;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    using Data = NORRIRA.Core.Data;
    public class NorriraSpeechCodecControlGet : IMessage
    {
        private static byte m_cmdCode;

        private static byte m_subSysID;

        private static byte[] m_subSysCmdCode;

        private Data m_request;

        private static Data m_response;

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
                return NorriraSpeechCodecControlGet.m_response;
            }
        }

        public bool IsResponse(Data message)
        {
            return NorriraSpeechCodecControlGet.IsResponseMessage(message);
        }

        public void SetGetItem()
        {
            this.Rebuild();
        }

        public static bool IsResponseMessage(Data message)
        {
            // True only when Data.IndexOf reports the header 75, 252, 3, 1 at position 0 of the
            // message.
            return message.IndexOf(NorriraSpeechCodecControlGet.m_response.GetInternalData(), 0, NorriraSpeechCodecControlGet.m_response.Count - 1, Data.Match.MatchAll) == 0;
        }

        public static byte GetResult(Data message)
        {
            // Returns byte 0 of the given buffer without checking the header or its length.
            return message[0];
        }

        private void Rebuild()
        {
            this.m_request.Clear();
            this.m_request.AddData(NorriraSpeechCodecControlGet.m_cmdCode);
            this.m_request.AddData(NorriraSpeechCodecControlGet.m_subSysID);
            this.m_request.AddData(NorriraSpeechCodecControlGet.m_subSysCmdCode);
        }

        public NorriraSpeechCodecControlGet()
        {
            // Only allocates the buffer; Request holds the header once SetGetItem has been called.
            this.m_request = new Data(4);
        }

        static NorriraSpeechCodecControlGet()
        {
            NorriraSpeechCodecControlGet.m_cmdCode = 75;
            NorriraSpeechCodecControlGet.m_subSysID = 252;
            byte[] array = new byte[2];
            array[0] = 3;
            array[1] = 1;
            NorriraSpeechCodecControlGet.m_subSysCmdCode = array;
            byte[] data = new byte[4];
            data[0] = NorriraSpeechCodecControlGet.m_cmdCode;
            data[1] = NorriraSpeechCodecControlGet.m_subSysID;
            data[2] = NorriraSpeechCodecControlGet.m_subSysCmdCode[0];
            data[3] = NorriraSpeechCodecControlGet.m_subSysCmdCode[1];
            NorriraSpeechCodecControlGet.m_response = new Data(data);
        }
    }
}
