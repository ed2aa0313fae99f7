/*
 * Builds a fixed query request of 75, 252, 5, 4 and recognises replies that begin with the same
 * four-byte header. The request holds that header only after SetGetItem runs Rebuild, and the
 * static InternalResponse holds the pattern that IsResponseMessage searches for.
 */
using System;
using NORRIRA.Core;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    using Data = NORRIRA.Core.Data;
    public class NorriraLteCellCtrlGet : IMessage
    {
        private const byte CmdCode = 75;
        private const byte SubSysID = 252;
        private static readonly byte[] SubSysCmdCode = new byte[2] {5, 4};

        private readonly Data internalRequest = new Data(4);

        /// <summary>
        /// Static and shared by all instances, and its bytes equal the request header, so a reply
        /// is recognised by echoing the header.
        /// </summary>
        private static readonly Data InternalResponse = new Data(new byte[] { CmdCode, SubSysID, SubSysCmdCode[0], SubSysCmdCode[1] });

        public Data Request => internalRequest;

        public Data Response => InternalResponse;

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
            // True only when the pattern is found at offset 0, so a message that contains it
            // further on is not taken as a reply.
            return message.IndexOf(InternalResponse.GetInternalData(), 0, InternalResponse.Count - 1, Data.Match.CaseMatch) ==
                   0;
        }

        public static byte GetResult(Data message)
        {
            return message[0];
        }

        private void Rebuild()
        {
            internalRequest.Clear();
            internalRequest.AddData(CmdCode);
            internalRequest.AddData(SubSysID);
            internalRequest.AddData(SubSysCmdCode);
        }
    }
}
