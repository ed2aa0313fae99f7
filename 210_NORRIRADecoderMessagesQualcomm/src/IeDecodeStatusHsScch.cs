/*
 * Decodes one fixed-layout status record from a frame's bytes into the properties below. Decode
 * reads in a fixed order: three 16-bit little-endian values, then a 16-bit word and a 32-bit word
 * that are each split into bit fields, then two more 16-bit values, three single-byte metrics and
 * a final skip. Every property has an internal setter, so outside the assembly the object can only
 * be read once Decode has filled it. Each read advances the shared frame cursor, so the order of
 * reads in Decode must match the record layout exactly.
 */
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    /// <summary>
    /// All properties keep their default of zero until Decode runs, because no constructor sets
    /// them.
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDecodeStatusHsScch
    {
        private ushort m_ArrivingSysFrameNo;

        public ushort ArrivingSysFrameNo
        {
            get
            {
                return this.m_ArrivingSysFrameNo;
            }
            internal set
            {
                this.m_ArrivingSysFrameNo = value;
            }
        }

        private ushort m_ArrivingSubFrameNo;

        public ushort ArrivingSubFrameNo
        {
            get
            {
                return this.m_ArrivingSubFrameNo;
            }
            internal set
            {
                this.m_ArrivingSubFrameNo = value;
            }
        }

        private ushort m_CrcPass;

        public ushort CrcPass
        {
            get
            {
                return this.m_CrcPass;
            }
            internal set
            {
                this.m_CrcPass = value;
            }
        }

        private byte m_Hcsn;

        public byte Hcsn
        {
            get
            {
                return this.m_Hcsn;
            }
            internal set
            {
                this.m_Hcsn = value;
            }
        }

        private byte m_NewData;

        public byte NewData
        {
            get
            {
                return this.m_NewData;
            }
            internal set
            {
                this.m_NewData = value;
            }
        }

        private byte m_RedundantVer;

        public byte RedundantVer
        {
            get
            {
                return this.m_RedundantVer;
            }
            internal set
            {
                this.m_RedundantVer = value;
            }
        }

        private byte m_HarqId;

        public byte HarqId
        {
            get
            {
                return this.m_HarqId;
            }
            internal set
            {
                this.m_HarqId = value;
            }
        }

        private byte m_TbsIndex;

        public byte TbsIndex
        {
            get
            {
                return this.m_TbsIndex;
            }
            internal set
            {
                this.m_TbsIndex = value;
            }
        }

        private byte m_ModScheme;

        public byte ModScheme
        {
            get
            {
                return this.m_ModScheme;
            }
            internal set
            {
                this.m_ModScheme = value;
            }
        }

        private byte m_TsHsPdsch;

        public byte TsHsPdsch
        {
            get
            {
                return this.m_TsHsPdsch;
            }
            internal set
            {
                this.m_TsHsPdsch = value;
            }
        }

        private byte m_StartCodeIndex;

        public byte StartCodeIndex
        {
            get
            {
                return this.m_StartCodeIndex;
            }
            internal set
            {
                this.m_StartCodeIndex = value;
            }
        }

        private byte m_EndCodeIndex;

        public byte EndCodeIndex
        {
            get
            {
                return this.m_EndCodeIndex;
            }
            internal set
            {
                this.m_EndCodeIndex = value;
            }
        }

        private byte m_Type;

        public byte Type
        {
            get
            {
                return this.m_Type;
            }
            internal set
            {
                this.m_Type = value;
            }
        }

        private byte m_Index;

        public byte Index
        {
            get
            {
                return this.m_Index;
            }
            internal set
            {
                this.m_Index = value;
            }
        }

        private ushort m_Tpc;

        public ushort Tpc
        {
            get
            {
                return this.m_Tpc;
            }
            internal set
            {
                this.m_Tpc = value;
            }
        }

        private ushort m_Ss;

        public ushort Ss
        {
            get
            {
                return this.m_Ss;
            }
            internal set
            {
                this.m_Ss = value;
            }
        }

        private byte m_EnergyMetric;

        public byte EnergyMetric
        {
            get
            {
                return this.m_EnergyMetric;
            }
            internal set
            {
                this.m_EnergyMetric = value;
            }
        }

        private byte m_YamaMetric;

        public byte YamaMetric
        {
            get
            {
                return this.m_YamaMetric;
            }
            internal set
            {
                this.m_YamaMetric = value;
            }
        }

        private byte m_SymbErrRate;

        public byte SymbErrRate
        {
            get
            {
                return this.m_SymbErrRate;
            }
            internal set
            {
                this.m_SymbErrRate = value;
            }
        }

        /// <summary>
        /// Reads from frame.Data starting where cursor stands and leaves cursor after the record.
        /// The caller must place cursor at the start of the record. context is not used in this
        /// method.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Each of the first three reads takes two bytes in little-endian order, so the bytes
            // 0x34 0x12 give 0x1234.
            this.ArrivingSysFrameNo = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.ArrivingSubFrameNo = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.CrcPass = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            // The last argument is the width in bits, so 0x10 reads one 16-bit little-endian
            // value, and the bit fields below are taken from it.
            uint bits = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 0x10);
            // The value is copied into a two-byte buffer with its high byte first so the bit
            // fields can be read from a big-endian view. For example, bits = 0xABCD gives data[0]
            // = 0xAB and data[1] = 0xCD.
            byte[] data = new byte[2];
            // A separate cursor over the local 16-bit buffer is used, so the field reads below do
            // not move the frame cursor.
            ReverseCursor cursor2 = new ReverseCursor(0x10, true);
            data[0] = (byte)((bits >> 8) & 0xffU);
            data[1] = (byte)(bits & 0xffU);
            // The field widths 3 + 1 + 2 + 4 + 6 add up to exactly 16 and use the whole buffer.
            // Changing one width shifts every later field.
            this.Hcsn = (byte)DataBitConverter.ToUInt32BigEndian(data, cursor2, 3);
            this.NewData = (byte)DataBitConverter.ToUInt32BigEndian(data, cursor2, 1);
            this.RedundantVer = (byte)DataBitConverter.ToUInt32BigEndian(data, cursor2, 2);
            this.HarqId = (byte)DataBitConverter.ToUInt32BigEndian(data, cursor2, 4);
            this.TbsIndex = (byte)DataBitConverter.ToUInt32BigEndian(data, cursor2, 6);

            // The same unpacking is done for a 32-bit word. Its four bytes go into buffer2 with
            // the most significant byte first, so 0x11223344 gives 0x11, 0x22, 0x33, 0x44.
            uint num = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 0x20);
            byte[] buffer2 = new byte[4];
            ReverseCursor cursor3 = new ReverseCursor(0x20, true);
            buffer2[0] = (byte)((num >> 0x18) & 0xffU);
            buffer2[1] = (byte)((num >> 0x10) & 0xffU);
            buffer2[2] = (byte)((num >> 8) & 0xffU);
            buffer2[3] = (byte)(num & 0xffU);
            // Each result is cast to byte. No field here is wider than 5 bits, so every value
            // stays below 32 and the cast loses nothing.
            this.ModScheme = (byte)DataBitConverter.ToUInt32BigEndian(buffer2, cursor3, 1);
            this.TsHsPdsch = (byte)DataBitConverter.ToUInt32BigEndian(buffer2, cursor3, 5);
            this.StartCodeIndex = (byte)DataBitConverter.ToUInt32BigEndian(buffer2, cursor3, 4);
            this.EndCodeIndex = (byte)DataBitConverter.ToUInt32BigEndian(buffer2, cursor3, 4);
            this.Type = (byte)DataBitConverter.ToUInt32BigEndian(buffer2, cursor3, 4);
            this.Index = (byte)DataBitConverter.ToUInt32BigEndian(buffer2, cursor3, 2);
            // The six fields use 1 + 5 + 4 + 4 + 4 + 2 = 20 bits, and 12 more bring cursor3 to the
            // full 32. Only cursor3 moves here, because the frame cursor already passed all 32
            // bits at the read above.
            cursor3.Move(0xc);

            // Reading is back on the frame cursor, which stands just past the 32-bit word.
            this.Tpc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Ss = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // Three single bytes follow, so the record read so far spans 6 + 2 + 4 + 4 + 3 = 19
            // bytes.
            this.EnergyMetric = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.YamaMetric = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.SymbErrRate = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            // Moves the frame cursor 8 further past the last metric, so any reader that follows
            // starts beyond content that this object does not keep.
            cursor.Move(8);
        }
    }
}
