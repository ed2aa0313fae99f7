/*
 * Builds the fixed four-byte query 75, 252, 5, 1 and recognises replies that start with the same
 * bytes. The constructor only allocates the request buffer. The buffer holds the header once
 * SetGetItem calls Rebuild, and each later call clears it and writes the same four bytes again.
 * The response header is static and shared across instances.
 */
using System;
using NORRIRA.Core;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    using Data = NORRIRA.Core.Data;
    public class NorriraPlmnControlGet : IMessage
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
                return NorriraPlmnControlGet.m_response;
            }
        }

        public bool IsResponse(Data message)
        {
            return NorriraPlmnControlGet.IsResponseMessage(message);
        }

        public void SetGetItem()
        {
            this.Rebuild();
        }

        public static bool IsResponseMessage(Data message)
        {
            // True only when Data.IndexOf finds the header 75, 252, 5, 1 at position 0.
            return message.IndexOf(NorriraPlmnControlGet.m_response.GetInternalData(), 0, NorriraPlmnControlGet.m_response.Count - 1, Data.Match.MatchAll) == 0;
        }

        public static byte GetResult(Data message)
        {
            // Takes byte 0 of the given Data as it is and checks neither the header nor the
            // length.
            return message[0];
        }

        private void Rebuild()
        {
            // Clearing first stops repeated calls from appending a second header.
            this.m_request.Clear();
            this.m_request.AddData(NorriraPlmnControlGet.m_cmdCode);
            this.m_request.AddData(NorriraPlmnControlGet.m_subSysID);
            this.m_request.AddData(NorriraPlmnControlGet.m_subSysCmdCode);
        }

        public NorriraPlmnControlGet()
        {
            this.m_request = new Data(4);
        }

        static NorriraPlmnControlGet()
        {
            NorriraPlmnControlGet.m_cmdCode = 75;
            NorriraPlmnControlGet.m_subSysID = 252;
            byte[] array = new byte[2];
            array[0] = 5;
            array[1] = 1;
            NorriraPlmnControlGet.m_subSysCmdCode = array;
            byte[] data = new byte[4];
            data[0] = NorriraPlmnControlGet.m_cmdCode;
            data[1] = NorriraPlmnControlGet.m_subSysID;
            data[2] = NorriraPlmnControlGet.m_subSysCmdCode[0];
            data[3] = NorriraPlmnControlGet.m_subSysCmdCode[1];
            NorriraPlmnControlGet.m_response = new Data(data);
        }
    }
}
