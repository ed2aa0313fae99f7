/*
 * Builds the set request 75, 252, 2, 4, followed by a lock flag and a list of EARFCNs, and
 * recognises replies that start with that header. SetLockOff or SetLockAllow must come first
 * because they clear the buffer, while AddLteCellSelectionIE only appends.
 */
using System;
using NORRIRA.Core;
using NORRIRA.Domain.Addition;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    using Data = NORRIRA.Core.Data;
    public class NorriraLteEarfcnSelectionCtrlSet : IMessage
    {
        private const byte CmdCode = 75;
        private const byte SubSysId = 252;
        private static readonly byte[] SubSysCmdCode = new byte[] {2,4};

        //0x4b 0xfc 0x02 0x04 
        private readonly Data request;

        private static readonly Data response = new Data(new byte[] { CmdCode, SubSysId, SubSysCmdCode[0], SubSysCmdCode[1] });

        public Data Request => request;
        public Data Response => response;

        public NorriraLteEarfcnSelectionCtrlSet()
        {
            request = new Data();
        }

        public bool IsResponse(Data message)
        {
            return IsResponseMessage(message);
        }

        public void SetLockOff()
        {
            RebuildHeader();
            request.AddData((byte) 0);
        }

        public void SetLockAllow()
        {
            RebuildHeader();
            request.AddData((byte) 1);
        }

        /// <summary>
        /// Appends each cell's channel number as a 16-bit value in the machine's byte order. It
        /// adds no count prefix and no cell codes, unlike the cell-control set message. Example:
        /// after SetLockAllow, channels 100 and 200 give the header, flag 1, then four more bytes.
        /// </summary>
        public void AddLteCellSelectionIE(LockInformation item)
        {
            foreach (var cellSelection in item.CellSelection)
            {
                request.AddData(BitConverter.GetBytes((ushort) cellSelection.Channel.ChannelNumber));
            }
        }

        public static bool IsResponseMessage(Data message)
        {
            return message.IndexOf(response.GetInternalData(), 0, response.Count - 1, Data.Match.CaseMatch) == 0;
        }

        public static byte GetResult(Data message)
        {
            return message[0];
        }

        private void RebuildHeader()
        {
            request.Clear();
            request.AddData(CmdCode);
            request.AddData(SubSysId);
            request.AddData(SubSysCmdCode);
        }
    }
}
