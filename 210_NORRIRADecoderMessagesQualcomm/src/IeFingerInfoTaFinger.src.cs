using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeFingerInfoTA_Finger
    {
        private System.Byte _FingId;
        private System.Byte _LockStatus;
        private System.Byte _TpcIdx;
        private System.UInt32 _FingPos;
        private System.Byte _FingState;
        private System.Byte _FingAssignState;
        private System.Byte _FingChip_Div;
        private NORRIRA.Decoder.Messages.Qualcomm.IeQualcommFingerChipEnergy _ChipEnr;
        private NORRIRA.Decoder.Messages.Qualcomm.IeQualcommFingerChipEnergy _ChipEnr_Div;
        private System.UInt16 _PrimScCode_Idx;
        private System.Byte _ChipChanCode;
        /// <summary>
        /// This is the index value to write in message logging, and has range 0-7
        /// </summary>
        public System.Byte FingId
        {
            get { return _FingId; }
            internal set { _FingId = value; }
        }

        public System.Byte LockStatus
        {
            get { return _LockStatus; }
            internal set { _LockStatus = value; }
        }

        public System.Byte TpcIdx
        {
            get { return _TpcIdx; }
            internal set { _TpcIdx = value; }
        }

        public System.UInt32 FingPos
        {
            get { return _FingPos; }
            internal set { _FingPos = value; }
        }
        
        public System.Byte FingState
        {
            get { return _FingState; }
            internal set { _FingState = value; }
        }

        public System.Byte FingAssignState
        {
            get { return _FingAssignState; }
            internal set { _FingAssignState = value; }
        }
        
        public System.Byte FingChip_Div
        {
            get { return _FingChip_Div; }
            internal set { _FingChip_Div = value; }
        }

        public NORRIRA.Decoder.Messages.Qualcomm.IeQualcommFingerChipEnergy ChipEnr
        {
            get { return _ChipEnr; }
            internal set { _ChipEnr = value; }
        }

        public NORRIRA.Decoder.Messages.Qualcomm.IeQualcommFingerChipEnergy ChipEnr_Div
        {
            get { return _ChipEnr_Div; }
            internal set { _ChipEnr_Div = value; }
        }

        public System.UInt16 PrimScCode_Idx
        {
            get { return _PrimScCode_Idx; }
            internal set { _PrimScCode_Idx = value; }
        }

        public System.Byte ChipChanCode
        {
            get { return _ChipChanCode; }
            internal set { _ChipChanCode = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.FingId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.FingId > 7)
            {
                context.AddRangeFaultWarning("FingId", (object)this.FingId, "", cursor.BitPosition - (8), cursor.BitPosition - (1));
            }
            this.LockStatus = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.LockStatus > 15)
            {
                context.AddRangeFaultWarning("LockStatus", (object)this.LockStatus, "", cursor.BitPosition - (8), cursor.BitPosition - (1));
            }
            this.TpcIdx = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            this.FingPos = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            cursor.Move(6);
            this.FingState = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.FingAssignState = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.FingChip_Div = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.FingChip_Div > 1)
            {
                context.AddRangeFaultWarning("FingChip_Div", (object)this.FingChip_Div, "", cursor.BitPosition - (8), cursor.BitPosition - (1));
            }
            IeQualcommFingerChipEnergy chipEnr = new IeQualcommFingerChipEnergy();
            chipEnr.Decode(frame, cursor, context);
            this.ChipEnr = chipEnr;
            IeQualcommFingerChipEnergy chipEnr_Div = new IeQualcommFingerChipEnergy();
            chipEnr_Div.Decode(frame, cursor, context);
            this.ChipEnr_Div = chipEnr_Div;

            cursor.Move(32);
            this.PrimScCode_Idx = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (this.PrimScCode_Idx > 511)
            {
                context.AddRangeFaultWarning("PrimScCode_Idx", (object)this.PrimScCode_Idx, "", cursor.BitPosition - (16), cursor.BitPosition - (1));
            }
            this.ChipChanCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
