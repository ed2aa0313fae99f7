using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEgprsAckNackDesc_CRBB
    {
        public byte COMPRESSED_BITMAP_LENGTH { get; internal set; }
        public byte COMPRESSED_BITMAP_STARTING_COLOR_CODE { get; internal set; }
        ReadOnlyCollection<byte> m_cRBB;
        public ReadOnlyCollection<byte> CRBB
        {
            get
            {
                if (this.m_cRBB == null)
                {
                    this.m_cRBB = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m_cRBB;
            }
            internal set
            {
                this.m_cRBB = value;
            }
        }
        ReadOnlyCollection<byte> m_cRBB_unpacked;
        public ReadOnlyCollection<byte> CRBB_unpacked
        {
            get
            {
                if (this.m_cRBB_unpacked == null)
                {
                    this.m_cRBB_unpacked = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m_cRBB_unpacked;
            }
            internal set
            {
                this.m_cRBB_unpacked = value;
            }
        }
        ReadOnlyCollection<ushort> m_nackedBlocks;
        public ReadOnlyCollection<ushort> NackedBlocks
        {
            get
            {
                if (m_nackedBlocks == null)
                {
                    m_nackedBlocks = new ReadOnlyCollection<ushort>(new List<ushort>());
                }

                return m_nackedBlocks;
            }
            internal set
            {
                m_nackedBlocks = value;
            }
        }
        public ushort EndingBSN { get; internal set; }

        [CLSCompliant(false)]
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, Framework.DecoderContext context, UInt16 SSN)
        {
            COMPRESSED_BITMAP_LENGTH = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            COMPRESSED_BITMAP_STARTING_COLOR_CODE = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            var crbb_raw = cursor.BitPosition;
            var cbb = new List<byte>();
            for (int i = 0; i < 128 && i < COMPRESSED_BITMAP_LENGTH; i++)
            {
                // add bits as they are
                cbb.Add((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            CRBB = new ReadOnlyCollection<byte>(cbb);

            // reset cursor
            cursor.BitPosition = crbb_raw;
            cursor.PushBitLimit(COMPRESSED_BITMAP_LENGTH);
            var res = ModifiedT4RLC.Decompress(frame.Data, cursor, COMPRESSED_BITMAP_STARTING_COLOR_CODE == 1);
            cursor.PopBitLimit();

            var cbb2 = new List<byte>();
            for (int i = 0; i < 1024 && res.Cursor.BitsLeft > 0; i++)
            {
                // add bits as they are
                cbb2.Add((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(res.Data, res.Cursor, 1));
            }
            CRBB_unpacked = new ReadOnlyCollection<byte>(cbb2);

            //go though all blocks in the transmitted window and check if we have a matching bit in the bitarray (0) = NACK
            var nackedblocks = new List<UInt16>();
            for (int i = 0; i < CRBB_unpacked.Count; i++)
            {
                if (CRBB_unpacked[i] == 0) {
                    UInt16 bsn = (UInt16)((SSN+i) % 2048);
                    nackedblocks.Add(bsn);
                }
            }
            NackedBlocks = new ReadOnlyCollection<ushort>(nackedblocks);
            EndingBSN = (UInt16)((SSN + CRBB_unpacked.Count) % 2048);
        }
    }
}
