/*
 * Builds requests that set a GSM cell lock mode and can append a cell selection block of channel
 * ranges and single channels. Every request starts with the four bytes 75, 252, 4, 2. The same
 * bytes, built once in the static constructor and shared by all instances, identify replies. A
 * SetLock method must run first, because it clears the request and writes the header plus one mode
 * byte. AddGsmCellSelectionIE then appends after that byte, so calling it before a SetLock method
 * loses the appended block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.Core;
using NORRIRA.Domain.Addition;
using NORRIRA.Equipment.Qualcomm.Utility;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    using Data = NORRIRA.Core.Data;
    public class NorriraGsmCellCtrlSet : IMessage
    {
        static byte m_cmdCode;
        static byte m_subSysID;
        static byte[] m_subSysCmdCode;
        Data m_request;
        static Data m_response;

        static NorriraGsmCellCtrlSet()
        {
            m_cmdCode = 75;
            m_subSysID = 252;
            m_subSysCmdCode = new byte[] { 4, 2 };
            Byte[] buff = new Byte[4];
            buff[0] = m_cmdCode;
            buff[1] = m_subSysID;
            buff[2] = m_subSysCmdCode[0];
            buff[3] = m_subSysCmdCode[1];
            m_response = new Data(buff);
        }

        public NorriraGsmCellCtrlSet()
        {
            m_request = new Data();
        }

        public Data Request { get { return m_request; } }
        public Data Response { get { return m_response; } }

        public bool IsResponse(Data message)
        {
            return IsResponseMessage(message);
        }

        public void SetLockOff()
        {
            RebuildHeader();
            m_request.AddData((byte)0); // off
        }

        public void SetLockPrevent()
        {
            RebuildHeader();
            m_request.AddData((byte)2);
        }

        public void SetLockAllow()
        {
            RebuildHeader();
            m_request.AddData((byte)1);
        }

        /// <summary>
        /// Encodes a 16-bit range count, the start and stop channel of each range, a 16-bit
        /// single-channel count, and then each single channel. Every channel is converted by
        /// BandConverter and written with BitConverter in host byte order. For example, a null
        /// range list and two channels give a zero count, then a count of 2, then the two converted
        /// channel numbers.
        /// </summary>
        public void AddGsmCellSelectionIE(LockInformation item)
        {
            IEnumerable<CellRangeSelection> rangeSel = item.CellRangeSelection;
            IEnumerable<CellSelection> fixedSel = item.CellSelection;
            List<byte> buff = new List<byte>();

            // A null range list still writes a zero count, so the single-channel count always
            // follows right after the range part.
            if (rangeSel != null)
            {
                buff.AddRange(BitConverter.GetBytes((UInt16)rangeSel.Count()));
                foreach (CellRangeSelection range in rangeSel)
                {
                    buff.AddRange(BitConverter.GetBytes(BandConverter.GetQcGsmChannelNumber(range.StartChannel)));
                    buff.AddRange(BitConverter.GetBytes(BandConverter.GetQcGsmChannelNumber(range.StopChannel)));
                }
            }
            else
            {
                buff.AddRange(BitConverter.GetBytes((UInt16)0));
            }

            // CellSelection has no null branch, so it must be non-null. A count above 65535 wraps
            // in the UInt16 cast.
            buff.AddRange(BitConverter.GetBytes((UInt16)fixedSel.Count()));
            foreach (CellSelection fixedChan in fixedSel)
            {
                buff.AddRange(BitConverter.GetBytes(BandConverter.GetQcGsmChannelNumber(fixedChan.Channel)));
            }

            // The length argument is buff.Count cast to byte, so it is the count modulo 256.
            m_request.AddData(buff.ToArray(), (byte)buff.Count);
        }

        public static bool IsResponseMessage(Data message)
        {
            return message.IndexOf(m_response.GetInternalData(), 0, m_response.Count - 1, Data.Match.Begin) == 0;
        }

        public static byte GetResult(Data message)
        {
            return message[0];
        }

        private void RebuildHeader()
        {
            m_request.Clear();
            m_request.AddData(m_cmdCode);
            m_request.AddData(m_subSysID);
            m_request.AddData(m_subSysCmdCode);
        }
    }
}
