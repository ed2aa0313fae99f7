/*
 * Builds the set request with header 75, 252, 4, 4, followed by a lock flag and optionally a list
 * of LTE cell selections, and recognises replies that start with that header. Call SetLockOff or
 * SetLockAllow first, because each clears the request and rewrites the header plus the flag byte.
 * AddLteCellSelectionIE only appends, so calling it first would leave cell data that a later lock
 * call wipes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Core;
using NORRIRA.Domain.Addition;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    using Data = NORRIRA.Core.Data;
    public class NorriraLteCellCtrlSet : IMessage
    {
        private const byte CmdCode = 75;
        private const byte SubSysID = 252;
        private static readonly byte[] SubSysCmdCode = new byte[2] {4, 4};

        private readonly Data internalRequest;

        private static readonly Data InternalResponse = new Data(new byte[] { CmdCode, SubSysID, SubSysCmdCode[0], SubSysCmdCode[1] });

        public Data Request => internalRequest;

        public Data Response => InternalResponse;

        public NorriraLteCellCtrlSet()
        {
            internalRequest = new Data(4);
        }

        public bool IsResponse(Data message)
        {
            return IsResponseMessage(message);
        }

        public static bool IsResponseMessage(Data message)
        {
            return message.IndexOf(InternalResponse.GetInternalData(), 0, InternalResponse.Count - 1, Data.Match.CaseMatch) ==
                   0;
        }

        public static byte GetResult(Data message)
        {
            return message[0];
        }

        public void SetLockOff()
        {
            RebuildHeader();
            internalRequest.AddData((byte) 0);
        }

        public void SetLockAllow()
        {
            RebuildHeader();
            internalRequest.AddData((byte) 1);
        }

        /// <summary>
        /// Appends one block: the cell count, then for each cell its EARFCN and either a zero or
        /// the number of codes followed by each code. BitConverter writes counts and EARFCNs as
        /// 16-bit values in the machine's byte order, and each code at the width of its own type.
        /// Example: cells (EARFCN 100, no codes) and (EARFCN 200, codes 10 and 11) give 2, 100, 0,
        /// 200, 2, 10, 11.
        /// </summary>
        public void AddLteCellSelectionIE(LockInformation lockInformation)
        {
            var cellSelectionList = lockInformation.CellSelection.ToList();
            var address = new List<byte>();

            // Add CellCount (Number of LTE cell used for selection, 1-8)
            address.AddRange(BitConverter.GetBytes((ushort) cellSelectionList.Count()));

            // Add Cell Selection IE
            foreach (var cellSelection in cellSelectionList)
            {
                var codes = cellSelection.Codes.ToList();

                // Earfcn is locked
                address.AddRange(BitConverter.GetBytes((ushort) cellSelection.Channel.ChannelNumber));

                // A cell with no codes still gets a count field of 0, so every EARFCN is followed
                // by exactly one count.
                if (codes.Count() == 0)
                {
                    // Cellcount = 0: locked at earfcn
                    address.AddRange(BitConverter.GetBytes((ushort) 0));
                    continue;
                }

                // CellIdentity
                address.AddRange(BitConverter.GetBytes((ushort) codes.Count()));
                foreach (var code in codes)
                {
                    var physicalCellId = code;
                    // Add physical cell ID.
                    address.AddRange(BitConverter.GetBytes(physicalCellId));
                }
            }

            // Add all element to we request IE.
            internalRequest.AddData(address.ToArray(), (byte)address.Count);
        }

        private void RebuildHeader()
        {
            internalRequest.Clear();
            internalRequest.AddData(CmdCode);
            internalRequest.AddData(SubSysID);
            internalRequest.AddData(SubSysCmdCode);
        }
    }
}
