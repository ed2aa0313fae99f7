/*
 * Holds one fixed request 75, 252, 0, 0 and an identical response header, both static, so every
 * instance returns the same Data objects and there is nothing to build or rebuild.
 */
using System;
using NORRIRA.Core;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    using Data = NORRIRA.Core.Data;
    public class NorriraSupportedCtrlGet : IMessage
    {
        private static Data m_request;

        private static Data m_response;

        public Data Request
        {
            get
            {
                return NorriraSupportedCtrlGet.m_request;
            }
        }

        public Data Response
        {
            get
            {
                return NorriraSupportedCtrlGet.m_response;
            }
        }

        public bool IsResponse(Data message)
        {
            return NorriraSupportedCtrlGet.IsResponseMessage(message);
        }

        public static bool IsResponseMessage(Data message)
        {
            // True only when Data.IndexOf reports 75, 252, 0, 0 at position 0.
            return message.IndexOf(NorriraSupportedCtrlGet.m_response.GetInternalData(), 0, NorriraSupportedCtrlGet.m_response.Count - 1, Data.Match.MatchAll) == 0;
        }

        public static byte GetResult(Data message)
        {
            // Reads byte 0 of the given buffer and checks neither its header nor its length.
            return message[0];
        }

        public NorriraSupportedCtrlGet()
        {
        }

        static NorriraSupportedCtrlGet()
        {
            // Bytes 2 and 3 stay at the array's default of 0, which gives 75, 252, 0, 0 for both
            // the request and the response.
            byte[] array = new byte[4];
            array[0] = 75;
            array[1] = 252;
            NorriraSupportedCtrlGet.m_request = new Data(array);
            byte[] data = new byte[4];
            data[0] = 75;
            data[1] = 252;
            NorriraSupportedCtrlGet.m_response = new Data(data);
        }
    }
}
