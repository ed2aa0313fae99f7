/*
 * Decodes one per-finger record from a DataFrame at the current cursor. Decode reads the fields in
 * wire order, checks two index fields against their allowed ranges, hands three energy
 * sub-structures to IeCP_ENG.Decode on the same cursor, and finally skips a trailing block whose
 * width depends on the VersionNum the caller passes in. The cursor is left at the start of
 * whatever follows the record, so decoding several records in a row depends on that tail skip
 * being right.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [global::System.Serializable, global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePerFingerStructure
    {
        private byte cellIdx;
        private byte fingerIndex;
        private byte caldarioStepSize;
        private byte powerLock;
        private byte combinerLock;
        private byte timeTrackingLock;
        private byte lockDetectsState;
        private uint fingPosCx32;
        private byte fingState;
        private IeCP_ENG cpEng;
        private IeCP_ENG txdivCpEng;
        private IeCP_ENG totCpEng;
        private byte fingerAntennaIndex;
        private byte pairedFingIdx;
        public byte CellIdx
        {
            get
            {
                return this.cellIdx;
            }
            internal set
            {
                this.cellIdx = value;
            }
        }
        public byte FingerIndex
        {
            get
            {
                return this.fingerIndex;
            }
            internal set
            {
                this.fingerIndex = value;
            }
        }
        public byte CaldarioStepSize
        {
            get
            {
                return this.caldarioStepSize;
            }
            internal set
            {
                this.caldarioStepSize = value;
            }
        }
        public byte PowerLock
        {
            get
            {
                return this.powerLock;
            }
            internal set
            {
                this.powerLock = value;
            }
        }
        public byte CombinerLock
        {
            get
            {
                return this.combinerLock;
            }
            internal set
            {
                this.combinerLock = value;
            }
        }
        public byte TimeTrackingLock
        {
            get
            {
                return this.timeTrackingLock;
            }
            internal set
            {
                this.timeTrackingLock = value;
            }
        }
        public byte LockDetectsState
        {
            get
            {
                return this.lockDetectsState;
            }
            internal set
            {
                this.lockDetectsState = value;
            }
        }
        public uint FING_POS_Cx32
        {
            get
            {
                return this.fingPosCx32;
            }
            internal set
            {
                this.fingPosCx32 = value;
            }
        }
        public byte FING_STATE
        {
            get
            {
                return this.fingState;
            }
            internal set
            {
                this.fingState = value;
            }
        }
        public IeCP_ENG CP_ENG
        {
            get
            {
                return this.cpEng;
            }
            internal set
            {
                this.cpEng = value;
            }
        }
        public IeCP_ENG TXDIV_CP_ENG
        {
            get
            {
                return this.txdivCpEng;
            }
            internal set
            {
                this.txdivCpEng = value;
            }
        }
        public IeCP_ENG TOT_CP_ENG
        {
            get
            {
                return this.totCpEng;
            }
            internal set
            {
                this.totCpEng = value;
            }
        }
        public byte FingerAntennaIndex
        {
            get
            {
                return this.fingerAntennaIndex;
            }
            internal set
            {
                this.fingerAntennaIndex = value;
            }
        }
        public byte PAIRED_FING_IDX
        {
            get
            {
                return this.pairedFingIdx;
            }
            internal set
            {
                this.pairedFingIdx = value;
            }
        }

        /// <summary>
        /// VersionNum only changes the length of the trailing skip; every field before it is read
        /// the same way for all versions.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte VersionNum)
        {
            this.CellIdx = frame.Data.ToByteBigEndian(cursor);
            // Out-of-range values are reported, not rejected: the warning is added to the context,
            // the value is kept and decoding carries on. BitPosition - 8 to BitPosition - 1 marks
            // the 8 bits just consumed by ToByteBigEndian.
            if (this.CellIdx > 15)
            {
                context.AddRangeFaultWarning("Invalid Values: ", this.CellIdx, " for CellIdx, valid values are in the range of (0-15)", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            this.FingerIndex = frame.Data.ToByteBigEndian(cursor);
            // Same pattern for FingerIndex, allowed 0-23; e.g. a value of 24 records a warning but
            // FingerIndex still holds 24.
            if (this.FingerIndex > 23)
            {
                context.AddRangeFaultWarning("Invalid Values: ", this.FingerIndex, " for FingerIndex, valid values are in the range of (0-23)", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            // Skips 3 positions so that the two index bytes, this gap and the five 1-wide flags
            // that follow add up to 8+8+3+5 = 24 before FING_POS_Cx32.
            cursor.Move(3);
            this.CaldarioStepSize = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
            this.PowerLock = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
            this.CombinerLock = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
            this.TimeTrackingLock = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
            this.LockDetectsState = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
            // Unlike the surrounding fields, the finger position is read little-endian; switching
            // it to a big-endian read would reverse its byte order.
            this.FING_POS_Cx32 = frame.Data.ToUInt32LittleEndian(cursor);
            this.FING_STATE = frame.Data.ToByteBigEndian(cursor);
            // The three IeCP_ENG blocks are decoded one after another from the shared cursor, so
            // their order here (CP_ENG, TXDIV_CP_ENG, TOT_CP_ENG) must match the frame; each gets
            // a fresh instance.
            IeCP_ENG iECP_ENG = new IeCP_ENG();
            iECP_ENG.Decode(frame, cursor, context);
            this.CP_ENG = iECP_ENG;
            IeCP_ENG iECP_ENG2 = new IeCP_ENG();
            iECP_ENG2.Decode(frame, cursor, context);
            this.TXDIV_CP_ENG = iECP_ENG2;
            IeCP_ENG iECP_ENG3 = new IeCP_ENG();
            iECP_ENG3.Decode(frame, cursor, context);
            this.TOT_CP_ENG = iECP_ENG3;
            // One skipped position, a 1-wide antenna index, a 4-wide paired finger index and a
            // 2-wide skip make up 8 positions after the energy blocks.
            cursor.Move(1);
            this.FingerAntennaIndex = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
            this.PAIRED_FING_IDX = (byte)frame.Data.ToUInt32BigEndian(cursor, 4);
            cursor.Move(2);
            // Trailing skip by version: 3 and 4 skip 32, 5 and above skip 40, and anything else
            // (0, 1 or 2) falls through to 16; e.g. VersionNum = 6 moves 40 and VersionNum = 2
            // moves 16. A wrong width here misaligns the next record rather than this one.
            if (VersionNum == 4)
            {
                cursor.Move(32);
                return;
            }
            if (VersionNum == 3)
            {
                cursor.Move(32);
                return;
            }
            if (VersionNum >= 5)
            {
                cursor.Move(40);
                return;
            }
            cursor.Move(16);
        }
    }
}
