using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [DisplayName("Combined SIR for Synch")]
    [ParentMessageAttribute(1545, typeof(TvpPhyMessage))]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(20914)]
    [MessagePathAttribute("Mode Reports;Sony Ericsson")]
    public class TvpCombinedSirForSynch : TvpPhyMessage
    {
        private IeTvpFloatLittleEndian_FixedPoint_Q9_6 m_sirValue40msHigh;
        private ushort m_sirValue40msLow;
        private byte m_sirValue40msPlaceHolder;
        private IeTvpFloatLittleEndian_FixedPoint_Q9_6 m_sirValue160msHigh;
        private ushort m_sirValue160msLow;
        private byte m_sirValue160msPlaceHolder;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpCombinedSirForSynch));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpCombinedSirForSynch(identity, data);
        }

        protected TvpCombinedSirForSynch(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public IeTvpFloatLittleEndian_FixedPoint_Q9_6 SIR_Value40msHigh
        {
            get
            {
                return this.m_sirValue40msHigh;
            }
            internal set
            {
                this.m_sirValue40msHigh = value;
            }
        }

        public ushort SIR_Value40msLow
        {
            get
            {
                return this.m_sirValue40msLow;
            }
            internal set
            {
                this.m_sirValue40msLow = value;
            }
        }

        public byte SIR_Value40ms_PlaceHolder
        {
            get
            {
                return this.m_sirValue40msPlaceHolder;
            }
            internal set
            {
                this.m_sirValue40msPlaceHolder = value;
            }
        }

        public IeTvpFloatLittleEndian_FixedPoint_Q9_6 SIR_Value160msHigh
        {
            get
            {
                return this.m_sirValue160msHigh;
            }
            internal set
            {
                this.m_sirValue160msHigh = value;
            }
        }

        public ushort SIR_Value160msLow
        {
            get
            {
                return this.m_sirValue160msLow;
            }
            internal set
            {
                this.m_sirValue160msLow = value;
            }
        }

        public byte SIR_Value160ms_PlaceHolder
        {
            get
            {
                return this.m_sirValue160msPlaceHolder;
            }
            internal set
            {
                this.m_sirValue160msPlaceHolder = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.SIR_Value40msHigh = new IeTvpFloatLittleEndian_FixedPoint_Q9_6();
            this.SIR_Value40msHigh.Decode(frame, cursor, context);
            this.SIR_Value40msLow = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.SIR_Value40ms_PlaceHolder = (byte) 0;
            IeTvpFloatLittleEndian_FixedPoint_Q9_6 pointQ96 = new IeTvpFloatLittleEndian_FixedPoint_Q9_6();
            pointQ96.Decode(frame, cursor, context);
            this.SIR_Value160msHigh = pointQ96;
            this.SIR_Value160msLow = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.SIR_Value160ms_PlaceHolder = (byte) 0;
        }
    }
}
