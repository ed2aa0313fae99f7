using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.LG
{
    [DisplayName("LTE L1 Status Information")]
    [MessageAttribute((MessageIdentity)43872)]
    [ParentMessageAttribute(45152, typeof(LGLogMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class LGLteL1StatusInformation : LGLogMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteL1StatusInformation));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new LGLteL1StatusInformation(identity, data);
        }

        protected LGLteL1StatusInformation(MessageIdentity identity, Frame data): base(identity, data)
        {
        }

        public L1MainState MainState
        {
            get { return m_MainState; }

            internal set { m_MainState = value; }
        }
        private L1MainState m_MainState;

        public L1ChannelState UlDlSchAndRach
        {
            get { return m_UlDlSchAndRach; }

            internal set { m_UlDlSchAndRach = value; }
        }
        private L1ChannelState m_UlDlSchAndRach;

        public L1ChannelState DlSchForBcch
        {
            get { return m_DlSchForBcch; }

            internal set { m_DlSchForBcch = value; }
        }
        private L1ChannelState m_DlSchForBcch;

        public L1ChannelState Pch
        {
            get { return m_Pch; }

            internal set { m_Pch = value; }
        }
        private L1ChannelState m_Pch;

        public L1ChannelState Bch
        {
            get { return m_Bch; }

            internal set { m_Bch = value; }
        }
        private L1ChannelState m_Bch;

        public UInt16 CellId
        {
            get { return m_CellId; }

            internal set { m_CellId = value; }
        }
        private UInt16 m_CellId;

        public UInt16 DlFrequency
        {
            get { return m_DlFrequency; }

            internal set {
                m_DlFrequency = value;
            }
        }
        private UInt16 m_DlFrequency;

        public UInt16 UlFrequency
        {
            get { return m_UlFrequency; }

            internal set { m_UlFrequency = value; }
        }
        private UInt16 m_UlFrequency;

        public byte DlBandwidth
        {
            get { return m_DlBandwidth; }

            internal set {
                m_DlBandwidth = value;
            }
        }
        private byte m_DlBandwidth;

        public byte UlBandwidth
        {
            get { return m_UlBandwidth; }
            internal set { m_UlBandwidth = value; }
        }
        private byte m_UlBandwidth;

        public byte NumDlTxAntenna
        {
            get { return m_NumDlTxAntenna; }
            internal set { m_NumDlTxAntenna = value; }
        }
        private byte m_NumDlTxAntenna;

        public byte PchDtxPeriod
        {
            get { return m_PchDtxPeriod; }
            internal set
            {
                m_PchDtxPeriod = value;
            }
        }
        private byte m_PchDtxPeriod;

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, Decoder.Framework.DecoderContext context)
        {
            // Call base message decode
            base.DecodeMessage(frame, cursor, context);

            // decode attributes
            MainState = (L1MainState) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);

            // Skip sub-state (4 bits)
            cursor.Move(4);

            UlDlSchAndRach = (L1ChannelState) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            DlSchForBcch = (L1ChannelState) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            Pch = (L1ChannelState) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            Bch = (L1ChannelState) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            CellId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            DlFrequency = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UlFrequency = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            DlBandwidth = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            UlBandwidth = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NumDlTxAntenna = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            PchDtxPeriod = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

        }
    }
}
