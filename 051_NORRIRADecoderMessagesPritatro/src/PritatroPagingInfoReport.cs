namespace NORRIRA.Decoder.Messages.Pritatro
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.PritatroPagingReceivedMessage)]
    [ParentMessageAttribute(new ushort[] { ((ushort)(3)), ((ushort)(4)) }, typeof(PritatroGeneralFormatMessage))]
    [DisplayName("Paging Info Report")]
    public partial class PritatroPagingInfoReport : PritatroGeneralFormatMessage
    {
        
        private byte sz;

        
        private ushort ta;

        
        private IeStopSyncPattern tb;

        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroPagingInfoReport));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new PritatroPagingInfoReport(identity, data);
        }

        /// <summary>
        /// Mandatory information element.
        /// </summary>
        public byte DrxDomain
        {
            get
            {
                return this.sz;
            }
            internal set
            {
                this.sz = value;
            }
        }

        /// <summary>
        /// Mandatory information element.
        /// </summary>
        public ushort DrxCycleLength
        {
            get
            {
                return this.ta;
            }
            internal set
            {
                this.ta = value;
            }
        }

        /// <summary>
        /// Mandatory information element.
        /// </summary>
        public IeStopSyncPattern stopSyncPattern
        {
            get
            {
                return this.tb;
            }
            internal set
            {
                this.tb = value;
            }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.DrxDomain = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
            if ((this.DrxDomain > 3))
            {
                context.AddRangeFaultWarning("DRX domain", this.DrxDomain, "3", (cursor.BitPosition - 2), (cursor.BitPosition - 1));
            }
            this.DrxCycleLength = ((ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 14)));
            if (((this.DrxCycleLength < 8) 
                        || (this.DrxCycleLength > 512)))
            {
                context.AddRangeFaultWarning("DRX cycle length", this.DrxCycleLength, "512", (cursor.BitPosition - 14), (cursor.BitPosition - 1));
            }
            IeStopSyncPattern ie0;
            ie0 = new IeStopSyncPattern();
            ie0.Decode(frame, cursor, context);
            this.stopSyncPattern = ie0;
        }
    }

    #region Pritatro Rat Report
    #region Definition
    /// <summary>RAT State Report</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("RAT State Report")]
    [Serializable]
    [MessageAttribute(MessageIdentity.PritatroRatReport)]
    [ParentMessageAttribute(new ushort[] { ((ushort)(3)), ((ushort)(0x500)) }, typeof(PritatroGeneralFormatMessage))]
    public class PritatroRatReport : PritatroGeneralFormatMessage
    {
        private byte tc;

        private IeStopSyncPattern td;

        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroRatReport));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new PritatroRatReport(identity, data);
        }

        protected PritatroRatReport(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        /// <summary>Mandatory information element.</summary>
        public byte RAT
        {
            get
            {
                return this.tc;
            }
            internal set
            {
                this.tc = value;
            }
        }

        /// <summary>Mandatory information element.</summary>
        public IeStopSyncPattern stopSyncPattern
        {
            get
            {
                return this.td;
            }
            internal set
            {
                this.td = value;
            }
        }
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.RAT = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((this.RAT > 2))
            {
                context.AddRangeFaultWarning("RAT", this.RAT, "2", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            IeStopSyncPattern tempReference_ie2 = new IeStopSyncPattern();
            tempReference_ie2.Decode(frame, cursor, context);
            this.stopSyncPattern = tempReference_ie2;
        }
    }
    #endregion
    #endregion

    #region PRITATRO RLC CTRL MESSAGE
    #region Definition
    /// <summary>WCDMA RLC Control Report</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("WCDMA RLC Control Report")]
    [Serializable]
    [MessageAttribute(MessageIdentity.PritatroRlcCtrlMessage)]
    [MessagePathAttribute("Layer 2 Messages;WCDMA")]
    [ParentMessageAttribute(new ushort[] { ((ushort)(3)), ((ushort)(7)) }, typeof(PritatroGeneralFormatMessage))]
    public class PritatroWcdmaRlcControlReport : PritatroGeneralFormatMessage
    {
        private byte te;

        private byte tf;

        private ushort tg;

        private NORRIRA.Decoder.Messages.L3.IeL2_ControlPduData th;

        private IeStopSyncPattern ti;

        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroWcdmaRlcControlReport));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new PritatroWcdmaRlcControlReport(identity, data);
        }

        protected PritatroWcdmaRlcControlReport(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        /// <summary>Mandatory information element.</summary>
        public byte RlcDirection
        {
            get
            {
                return this.te;
            }
            internal set
            {
                this.te = value;
            }
        }

        /// <summary>Mandatory information element.</summary>
        public byte RbIdentity
        {
            get
            {
                return this.tf;
            }
            internal set
            {
                this.tf = value;
            }
        }

        /// <summary>Mandatory information element.</summary>
        public ushort PduLength
        {
            get
            {
                return this.tg;
            }
            internal set
            {
                this.tg = value;
            }
        }

        /// <summary>Mandatory information element.</summary>
        public NORRIRA.Decoder.Messages.L3.IeL2_ControlPduData msgContent
        {
            get
            {
                return this.th;
            }
            internal set
            {
                this.th = value;
            }
        }

        /// <summary>Mandatory information element.</summary>
        public IeStopSyncPattern stopSyncPattern
        {
            get
            {
                return this.ti;
            }
            internal set
            {
                this.ti = value;
            }
        }
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.RlcDirection = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((this.RlcDirection > 1))
            {
                context.AddRangeFaultWarning("RLC direction", this.RlcDirection, "1", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            this.RbIdentity = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (((this.RbIdentity < 1) 
                        || (this.RbIdentity > 32)))
            {
                context.AddRangeFaultWarning("RB Id", this.RbIdentity, "32", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            this.PduLength = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            if ((this.PduLength > 625))
            {
                context.AddRangeFaultWarning("PDU length", this.PduLength, "625", (cursor.BitPosition - 16), (cursor.BitPosition - 1));
            }
            cursor.PushBitLimit((this.PduLength * 8));
            NORRIRA.Decoder.Messages.L3.IeL2_ControlPduData tempReference_ie4;
            try
            {
                tempReference_ie4 = new NORRIRA.Decoder.Messages.L3.IeL2_ControlPduData();
                tempReference_ie4.Decode(frame, cursor, context);
                this.msgContent = tempReference_ie4;
            }
            finally
            {
                cursor.PopBitLimit();
            }
            IeStopSyncPattern tempReference_ie5 = new IeStopSyncPattern();
            tempReference_ie5.Decode(frame, cursor, context);
            this.stopSyncPattern = tempReference_ie5;
        }
    }
    #endregion
    #endregion
}
