/*
 * Builds the WCDMA stay-on-cell set request, whose header 75, 252, 0x0C, 0x03 is followed by a
 * UARFCN and a scrambling code, and recognises replies by that header. Unlike the LTE set
 * messages, AddWcdmaCellSelectionIE rewrites the header itself. It is therefore the only call
 * needed, and each call replaces the previous request.
 */
using System;
using System.Linq;
using NORRIRA.Core;
using NORRIRA.Domain.Addition;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    using Data = NORRIRA.Core.Data;
    public class NorriraWcdmaStayOnCellSet : IMessage
    {
        private const byte CmdCode = 75;
        private const byte SubSysId = 252;
        /// <summary>
        /// These two values fill both fields when the selection type is not FrequencyScan, and 512
        /// is also written when the first cell has no codes.
        /// </summary>
        private const UInt16 InvalidUarfcn = 65535;
        private const UInt16 InvalidScramblingCode = 512;

        private static readonly byte[] SubSysCmdCode = {0x0C, 0x03};
        private readonly Data request;
        private static readonly Data response = new Data(new byte[] { CmdCode, SubSysId, SubSysCmdCode[0], SubSysCmdCode[1] });

        public Data Request
        {
            get { return request; }
        }

        public Data Response
        {
            get
            {
                return response;
            }
        }

        public NorriraWcdmaStayOnCellSet()
        {
            request = new Data(4);
        }

        public bool IsResponse(Data message)
        {
            return IsResponseMessage(message);
        }

        public static bool IsResponseMessage(Data message)
        {
            return message.IndexOf(response.GetInternalData(), 0, response.Count - 1, Data.Match.CaseMatch) == 0;
        }

        public static byte GetResult(Data message)
        {
            return message[0];
        }

        public void AddWcdmaCellSelectionIE(LockInformation item)
        {
            RebuildHeader();
            UInt16 scrambling;

            if (item.CellSelectionType == CellSelectionType.FrequencyScan)
            {
                var firstOrDefault = item.CellSelection.FirstOrDefault();
                // With an empty selection the request keeps only the header and carries no channel
                // or code fields.
                if (firstOrDefault == null) return;

                request.AddData(BitConverter.GetBytes((UInt16) firstOrDefault.Channel.ChannelNumber));

                scrambling = InvalidScramblingCode;
                // Only the first cell and its first code are used, and any further cells and codes
                // are ignored. Example: channel 10700 with no codes appends 10700, then 512, each
                // as two bytes.
                if (firstOrDefault.Codes.Any())
                {
                    scrambling = firstOrDefault.Codes.FirstOrDefault();
                }

                request.AddData(BitConverter.GetBytes(scrambling));
            }
            else
            {
                request.AddData(BitConverter.GetBytes(InvalidUarfcn));
                request.AddData(BitConverter.GetBytes(InvalidScramblingCode));
            }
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
