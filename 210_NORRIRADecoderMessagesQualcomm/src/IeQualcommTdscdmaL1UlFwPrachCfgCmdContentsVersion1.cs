using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Represents the IeQualcommTdscdmaL1UlFwPrachCfgCmdContentsVersion1 information element.
    /// </summary>
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeQualcommTdscdmaL1UlFwPrachCfgCmdContentsVersion1
	{
        byte msgTtiLen;
        byte timeSlot;
        byte midambleShift;
        byte chanCode;
        byte sf;
        ushort txSubFrm;
        ushort upPchPos;
        short prachTxPwr;

        /// <summary>
        /// Get value of MsgTtiLen
        /// </summary>
        public byte MsgTtiLen
        {
            get
            {
                return this.msgTtiLen;
            }
            internal set
            {
                msgTtiLen = value;
            }
        }

        /// <summary>
        /// Get value of TimeSlot
        /// </summary>
        public byte TimeSlot
        {
            get
            {
                return this.timeSlot;
            }
            internal set
            {
                timeSlot = value;
            }
        }

        /// <summary>
        /// Get value of MidambleShift
        /// </summary>
        public byte MidambleShift
        {
            get
            {
                return midambleShift;
            }
            internal set
            {
                midambleShift = value;
            }
        }

        /// <summary>
        /// Get value of ChanCode
        /// </summary>
        public byte ChanCode
        {
            get
            {
                return chanCode;
            }
            internal set
            {
                chanCode = value;
            }
        }

        /// <summary>
        /// Get value of Sf
        /// </summary>
        public byte Sf
        {
            get
            {
                return sf;
            }
            internal set
            {
                sf = value;
            }
        }

        /// <summary>
        /// Get value of TxSubFrm
        /// </summary>
        public ushort TxSubFrm
        {
            get
            {
                return txSubFrm;
            }
            internal set
            {
                txSubFrm = value;
            }
        }

        /// <summary>
        /// Get value of UpPchPos
        /// </summary>
        public ushort UpPchPos
        {
            get
            {
                return upPchPos;
            }
            internal set
            {
                upPchPos = value;
            }
        }

        /// <summary>
        /// Get value of PrachTxPwr
        /// </summary>
        public short PrachTxPwr
        {
            get
            {
                return prachTxPwr;
            }
            internal set
            {
                prachTxPwr = value;
            }
        }

        /// <summary>
        /// Decode the data frame
        /// </summary>
        /// <param name="frame">Data frame that holds the data being decoded</param>
        /// <param name="cursor">Cursor that marks decoder's current position</param>
        /// <param name="context">decoder context with common data</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            uint firstByte = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            byte[] bytesArray = new byte[1];
            Cursor cursorReverse = new ReverseCursor(8, true);
            bytesArray[0] = (byte)((firstByte) & 0xFF);

            MsgTtiLen = (byte)DataBitConverter.ToUInt32BigEndian(bytesArray, cursorReverse, 4);
            bool msgTtiLenValid = MsgTtiLen == 1 || MsgTtiLen == 2 || MsgTtiLen == 4;
            if (!msgTtiLenValid)
                context.AddRangeFaultWarning("MsgTtiLen", MsgTtiLen, "M_PRACH_BUFF_SPG", cursor.BitPosition - 4, cursor.BitPosition - 1);

            TimeSlot = (byte)DataBitConverter.ToUInt32BigEndian(bytesArray, cursorReverse, 4);
            if (TimeSlot < 1 || TimeSlot > 5)
                context.AddRangeFaultWarning("TimeSlot", TimeSlot, "M_PRACH_BUFF_TS", cursor.BitPosition - 4, cursor.BitPosition - 1);

            MidambleShift = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            if (MidambleShift > 120)
                context.AddRangeFaultWarning("MidambleShift", MidambleShift, "M_PRACH_BUFF_KP", cursor.BitPosition - 8, cursor.BitPosition - 1);

            ChanCode = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            if (ChanCode < 1 || ChanCode > 16)
                context.AddRangeFaultWarning("ChanCode", ChanCode, "M_PRACH_BUFF_Q", cursor.BitPosition - 8, cursor.BitPosition - 1);

            uint sfWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            byte[] sfBytes = new byte[2];
            Cursor sfCursor = new ReverseCursor(16, true);
            sfBytes[0] = (byte)((sfWord >> 8) & 0xFF);
            sfBytes[1] = (byte)(sfWord & 0xFF);

            Sf = (byte)DataBitConverter.ToUInt32BigEndian(sfBytes, sfCursor, 5);
            bool sfValid = Sf == 4 || Sf == 8 || Sf == 16;
            if (!sfValid)
                context.AddRangeFaultWarning("Sf", Sf, "M_PRACH_BUFF_SFT", cursor.BitPosition - 5, cursor.BitPosition - 1);
            sfCursor.Move(11);

            TxSubFrm = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (TxSubFrm > 8191)
                context.AddRangeFaultWarning("TxSubFrm", TxSubFrm, "M_PRACH_BUFF_CFNRC", cursor.BitPosition - 16, cursor.BitPosition - 1);

            UpPchPos = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (UpPchPos > 8191)
                context.AddRangeFaultWarning("UpPchPos", UpPchPos, "M_PRACH_BUFF_CFNRC", cursor.BitPosition - 16, cursor.BitPosition - 1);

            PrachTxPwr = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
        }
    }
}
