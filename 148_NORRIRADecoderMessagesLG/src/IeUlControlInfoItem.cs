/*
 * Decodes one uplink control record of 112 bits in fixed order from the frame at the cursor. The
 * record has ten single-byte fields and two 16-bit little-endian sizes. Each read advances the
 * shared cursor, so the statements must stay in layout order. Six byte fields are range-checked
 * after reading. A value above its limit adds a range warning that gives the bit span just read,
 * except the value 255, which is always let through. In every case the value is stored and
 * decoding continues.
 */
namespace NORRIRA.Decoder.Messages.LG
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;
    using System;
    using System.CodeDom.Compiler;

    [
    Serializable,
    GeneratedCode("EMPSL", "2.0 (C#.NET)")    ]
    public class IeUlControlInfoItem
    {
        private L1UlChannelType m_channelType;
        private byte m_retransmissionNumber;
        private ushort m_transportBlockSize;
        private ushort m_resourceBlockSize;
        private FrequencyHoppingFlag m_frequencyHopping;
        private byte m_mcs;
        private byte m_newDataIndicator;
        private byte m_tpc;
        private byte m_redundancyVersion;
        private byte m_cyclicShiftDmrs;
        private CqiRequestIndication m_cqiRequestIndication;
        private RntiType2 m_rntiType;

        public L1UlChannelType ChannelType
        {
            get { return m_channelType; }
            internal set { m_channelType = value; }
        }

        public byte RetransmissionNumber
        {
            get { return m_retransmissionNumber; }
            internal set { m_retransmissionNumber = value; }
        }

        public ushort TransportBlockSize
        {
            get { return m_transportBlockSize; }
            internal set { m_transportBlockSize = value; }
        }

        public ushort ResourceBlockSize
        {
            get { return m_resourceBlockSize; }
            internal set { m_resourceBlockSize = value; }
        }

        public FrequencyHoppingFlag FrequencyHopping
        {
            get { return m_frequencyHopping; }
            internal set { m_frequencyHopping = value; }
        }

        public byte Mcs
        {
            get { return m_mcs; }
            internal set { m_mcs = value; }
        }

        public byte NewDataIndicator
        {
            get { return m_newDataIndicator; }
            internal set { m_newDataIndicator = value; }
        }

        public byte Tpc
        {
            get { return m_tpc; }
            internal set { m_tpc = value; }
        }

        public byte RedundancyVersion
        {
            get { return m_redundancyVersion; }
            internal set { m_redundancyVersion = value; }
        }

        public byte CyclicShiftDmrs
        {
            get { return m_cyclicShiftDmrs; }
            internal set { m_cyclicShiftDmrs = value; }
        }

        public CqiRequestIndication CqiRequestIndication
        {
            get { return m_cqiRequestIndication; }
            internal set { m_cqiRequestIndication = value; }
        }

        public RntiType2 RntiType
        {
            get { return m_rntiType; }
            internal set { m_rntiType = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // 8 bits are read and cast to the enum; an undefined number still casts without error.
            this.ChannelType = (L1UlChannelType) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            this.RetransmissionNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            {
				// Warns only for 8 to 254: 7 passes, 9 warns, 255 passes.
				if (RetransmissionNumber > 7 && RetransmissionNumber < 255)
					context.AddRangeFaultWarning("", RetransmissionNumber, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
				// The two sizes are 16-bit little-endian while single bytes are read big-endian;
				// each read moves the cursor 16 bits.
				this.TransportBlockSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				this.ResourceBlockSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
            {
				// Another 8-bit enum cast, with the same unchecked cast as ChannelType.
				this.FrequencyHopping = (FrequencyHoppingFlag) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
				this.Mcs = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				// Mcs 0 to 31 and 255 are quiet; 32 to 254 warn.
				if (Mcs > 31 && Mcs < 255)
					context.AddRangeFaultWarning("", Mcs, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
				this.NewDataIndicator = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				// Only 0, 1 and 255 are quiet; 2 warns.
				if (NewDataIndicator > 1 && NewDataIndicator < 255)
					context.AddRangeFaultWarning("", NewDataIndicator, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
				this.Tpc = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				// Tpc, and RedundancyVersion below, accept 0 to 3 and 255; 4 warns.
				if (Tpc > 3 && Tpc < 255)
					context.AddRangeFaultWarning("", Tpc, "ΑϺϪϧϪϹϦϪϸϿϿΗ", cursor.BitPosition - 8, cursor.BitPosition - 1);
				this.RedundancyVersion = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if (RedundancyVersion > 3 && RedundancyVersion < 255)
					context.AddRangeFaultWarning("", RedundancyVersion, "ΑϺϪϧϪϹϦϪϸϿϿΗ", cursor.BitPosition - 8, cursor.BitPosition - 1);
				this.CyclicShiftDmrs = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				// The limit here is 8, so 0 to 8 and 255 pass; 9 warns.
				if (CyclicShiftDmrs > 8 && CyclicShiftDmrs < 255)
					context.AddRangeFaultWarning("", CyclicShiftDmrs, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
				// The last two fields are 8-bit enum casts, and there is no trailing skip: the
				// cursor ends right after RntiType, 112 bits (14 bytes) past the start.
				this.CqiRequestIndication = (CqiRequestIndication) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
				this.RntiType = (RntiType2) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            }
        }
    }
}
