/*
 * Builds the query request 75, 252, 3, 4 on SetGetItem and recognises replies by that same header
 * at offset 0. Rebuild clears the buffer before writing, so repeated SetGetItem calls leave one
 * header rather than stacking copies.
 */
using System;
using NORRIRA.Core;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    using Data = NORRIRA.Core.Data;
    public class NorriraLteEarfcnSelectionCtrlGet : IMessage
    {
        private const byte CmdCode = 75;
        private const byte SubSysId = 252;
        private static readonly byte[] SubSysCmdCode = new byte[] {3,4};

        //0x4b 0xfc 0x03 0x04
        private readonly Data request = new Data(4);

        /// <summary>
        /// Static header pattern used to match replies and never changed by this class.
        /// </summary>
        private static readonly Data response = new Data(new byte[] { CmdCode, SubSysId, SubSysCmdCode[0], SubSysCmdCode[1] });

        public Data Request => request;
        public Data Response => response;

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
            // IndexOf must return 0, so a match further on in the message still yields false.
            var rtv = message.IndexOf(response.GetInternalData(), 0, response.Count - 1, Data.Match.CaseMatch) == 0;

            return rtv;
        }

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
