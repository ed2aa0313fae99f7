/*
 * Builds the query request 75, 252, 0x0D, 0x03 and recognises replies by the same header at offset
 * 0. Request carries the header only after SetGetItem, and Rebuild clears the buffer first, so
 * repeated calls never stack headers.
 */
using System;
using NORRIRA.Core;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    using Data = NORRIRA.Core.Data;
    public class NorriraWcdmaStayOnCellGet : IMessage
    {
        private const byte CmdCode = 75;
        private const byte SubSysId = 252;
        private static readonly byte[] SubSysCmdCode = {0x0D, 0x03};

        private readonly Data request = new Data(4);
        private static readonly Data response = new Data(new byte[] { CmdCode, SubSysId, SubSysCmdCode[0], SubSysCmdCode[1] });

        public Data Request
        {
            get { return request; }
        }

        public Data Response
        {
            get { return response; }
        }

        public bool IsResponse(Data message)
        {
            return IsResponseMessage(message);
        }

        public void SetGetItem()
        {
            Rebuild();
        }

        public static bool IsResponseMessage(Data message)
        {
            return message.IndexOf(response.GetInternalData(), 0, response.Count - 1, Data.Match.CaseMatch) == 0;
        }

        /// <summary>
        /// Returns byte 0 as it is, without checking the header or the message length.
        /// </summary>
        public static byte GetResult(Data message)
        {
            return message[0];
        }

        private void Rebuild()
        {
            request.Clear();
            request.AddData(CmdCode);
            request.AddData(SubSysId);
            request.AddData(SubSysCmdCode);
        }
    }
}
