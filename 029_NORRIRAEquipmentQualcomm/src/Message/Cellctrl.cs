/*
 * Three message classes build request packets that share one layout: a command byte, a subsystem
 * byte and a two-byte sub-command. They differ only in the sub-command and in what follows it.
 * Each class sets its header values and a response prefix once, in static fields filled by its
 * static constructor, while each instance owns its own request buffer. A caller creates an
 * instance, calls a Set or Add method to fill Request, sends it, and passes incoming data to
 * IsResponse, which checks the start of the message against the class's prefix. Set methods clear
 * and rewrite the request, so only the last one called takes effect; AddWcdmaCellSelectionIE
 * instead appends to the request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.Core;
using NORRIRA.Domain.Addition;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    using Data = NORRIRA.Core.Data;
    /// <summary>
    /// After SetBarred the request holds the four header bytes followed by the barred value as a
    /// two-byte integer, six bytes in all.
    /// </summary>
    public class NorriraWcdmaCellBarredSet : IMessage
    {
        #region Constructor, Destructor, and Static Ctor

        static NorriraWcdmaCellBarredSet()
        {
            m_cmdCode = 0x4b;

            m_subSysID=0xfc;

            m_subSysCmdCode = new byte[2];
            m_subSysCmdCode[0] = 0x02;
            m_subSysCmdCode[1] = 0x03;
            // The response prefix is the same four bytes as the request header; m_header is a
            // local array despite its field-style prefix.
            byte[] m_header = new byte[] { m_cmdCode, m_subSysID, m_subSysCmdCode[0], m_subSysCmdCode[1] };
            m_response = new Data(m_header);
        }

        public NorriraWcdmaCellBarredSet()
        {
            // Request keeps the state set here until SetBarred is called, so before that it does
            // not hold the header.
            m_request = new Data(0x04);
        }

        #endregion

        #region Properties and Indexer

        public Data Request
        {
            get { return m_request; }
        }

        public Data Response
        {
            // This is the static prefix shared by every instance of the class, not a received
            // reply.
            get { return m_response; }
        }

        #endregion

        #region Methods

        public bool IsResponse(Data message)
        {
            return IsResponseMessage(message);
        }

        public void SetBarred(byte barred)
        {
            m_barred = barred;
            Rebuild();
        }

        public static bool IsResponseMessage(Data message)
        {
            // Passes 0 and m_response.Count - 1 as the range arguments and accepts only a match at
            // index 0, so the prefix must open the message rather than appear inside it.
            return (message.IndexOf(m_response.GetInternalData(), 0, m_response.Count - 1, Data.Match.AllData) == 0);
        }

        public static byte GetResult(Data message)
        {
            // Reads byte 0 of whatever message is passed, without checking its kind or length.
            return message[0];
        }

        #endregion

        #region Implementation

        private void Rebuild()
        {
            // Clearing first means repeated SetBarred calls replace the request instead of growing
            // it.
            m_request.Clear();

            m_request.AddData(m_cmdCode);

            m_request.AddData(m_subSysID);

            m_request.AddData(m_subSysCmdCode);

            // The byte is widened to Int16 first, so a barred value of 1 becomes two bytes in the
            // machine's byte order, 01 00 on a little-endian machine.
            m_request.AddData(BitConverter.GetBytes((Int16)m_barred));
        }

        #endregion

        #region Fields

        private static byte m_cmdCode;

        private static byte m_subSysID;

        private static byte[] m_subSysCmdCode;

        private Data m_request;

        private static Data m_response;

        private byte m_barred;

        #endregion
    }

    /// <summary>
    /// After SetGetItem the request is just the four header bytes, with no payload.
    /// </summary>
    public class NorriraWcdmaCellCtrlGet : IMessage
    {
        #region Constructor, Destructor, and Static Ctor

        static NorriraWcdmaCellCtrlGet()
        {
            m_cmdCode = 0x4b;

            m_subSysID = 0xfc;

            m_subSysCmdCode = new byte[2];
            m_subSysCmdCode[0] = 0x05;
            m_subSysCmdCode[1] = 0x03;
            byte[] m_header = new byte[] { m_cmdCode, m_subSysID, m_subSysCmdCode[0], m_subSysCmdCode[1] };
            m_response = new Data(m_header);
        }

        public NorriraWcdmaCellCtrlGet()
        {
            m_request = new Data(0x04);
        }

        #endregion

        #region Properties and Indexer

        public Data Request
        {
            get { return m_request; }
        }

        public Data Response
        {
            get { return m_response; }
        }

        #endregion

        #region Methods

        public bool IsResponse(Data message)
        {
            return IsResponseMessage(message);
        }

        /// <summary>
        /// This is the only call that writes the header into Request, so it must run before the
        /// request is sent.
        /// </summary>
        public void SetGetItem()
        {
            Rebuild();
        }


        public static bool IsResponseMessage(Data message)
        {
            return (message.IndexOf(m_response.GetInternalData(), 0, m_response.Count - 1, Data.Match.AllData) == 0);
        }

        public static byte GetResult(Data message)
        {
            return message[0];
        }

        #endregion

        #region Implementation

        private void Rebuild()
        {
            m_request.Clear();

            m_request.AddData(m_cmdCode);

            m_request.AddData(m_subSysID);

            m_request.AddData(m_subSysCmdCode);
        }

        #endregion

        #region Fields

        private static byte m_cmdCode;

        private static byte m_subSysID;

        private static byte[] m_subSysCmdCode;

        private Data m_request;

        private static Data m_response;

        #endregion
    }

    /// <summary>
    /// The request holds the four header bytes, then one lock-mode byte (0 from SetLockOff, 1 from
    /// SetLockAllow, 2 from SetLockPrevent), then optionally the cell selection block.
    /// </summary>
    public class NorriraWcdmaCellCtrlSet : IMessage
    {
        #region Constructor, Destructor, and Static Ctor

        static NorriraWcdmaCellCtrlSet()
        {
            m_cmdCode = 0x4b;

            m_subSysID = 0xfc;

            m_subSysCmdCode = new byte[2];
            m_subSysCmdCode[0] = 0x04;
            m_subSysCmdCode[1] = 0x03;
            byte[] m_header = new byte[] { m_cmdCode, m_subSysID, m_subSysCmdCode[0], m_subSysCmdCode[1] };
            m_response = new Data(m_header);
        }

        public NorriraWcdmaCellCtrlSet()
        {
            m_request = new Data(0x04);
        }

        #endregion

        #region Properties and Indexer

        public Data Request
        {
            get { return m_request; }
        }

        public Data Response
        {
            get { return m_response; }
        }

        #endregion

        #region Methods

        public bool IsResponse(Data message)
        {
            return IsResponseMessage(message);
        }

        public static bool IsResponseMessage(Data message)
        {
            return (message.IndexOf(m_response.GetInternalData(), 0, m_response.Count - 1,  Data.Match.AllData) == 0);
        }

        public static byte GetResult(Data message)
        {
            return message[0];
        }

        /// <summary>
        /// Each lock method resets the request to the header before adding its mode byte, so it has
        /// to run before AddWcdmaCellSelectionIE, whose bytes it would otherwise clear.
        /// </summary>
        public void SetLockOff()
        {
            RebuildHeader();

            m_request.AddData((byte)0);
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
        /// Appends to the current request without clearing it, so it belongs after a lock method;
        /// calling it twice appends two blocks.
        /// </summary>
        public void AddWcdmaCellSelectionIE(LockInformation item)
        {
            var selections = item.CellSelection;

            List<byte> cellSelection = new List<byte>();

            // Every field is two bytes: the selection count, then for each selection its channel
            // number, its code count and each code. One selection on channel 10700 with codes 5
            // and 9 gives 2 + 2 + 2 + 2 + 2 = 10 bytes.
            cellSelection.AddRange(BitConverter.GetBytes((UInt16)selections.Count()));

            foreach (var selection in selections)
            { 
                var codes = selection.Codes;

                // The UInt16 casts keep only the low 16 bits, so a channel or code above 65535 is
                // written as that value modulo 65536.
                cellSelection.AddRange(BitConverter.GetBytes((UInt16)selection.Channel.ChannelNumber));

                cellSelection.AddRange(BitConverter.GetBytes((UInt16)codes.Count()));

                foreach (var code in codes)
                    cellSelection.AddRange(BitConverter.GetBytes((UInt16)code));
            }

            // The block length goes along as a byte cast from cellSelection.Count, keeping only
            // its low eight bits: the 10-byte example passes 10, and a 260-byte block would pass
            // 4.
            m_request.AddData(cellSelection.ToArray(), (byte)cellSelection.Count);
        }

        #endregion

        #region Implementation

        /// <summary>
        /// These are the same four header bytes that also form this class's response prefix.
        /// </summary>
        private void RebuildHeader()
        {
            m_request.Clear();

            m_request.AddData(m_cmdCode);

            m_request.AddData(m_subSysID);

            m_request.AddData(m_subSysCmdCode);
        }

        #endregion

        #region Fields

        private static byte m_cmdCode;

        private static byte m_subSysID;

        private static byte[] m_subSysCmdCode;

        private Data m_request;

        private static Data m_response;

        #endregion
    }
}
