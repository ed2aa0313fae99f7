namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    [Message(MessageIdentity.QualcommPhysicalChannelsUplink)]
    [DisplayName("Physical Channels Uplink")]
    [ParentMessage((ushort)16652, typeof(QualcommWcdmaLogrecordMessage))]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommPhysicalChannelsUplink : QualcommWcdmaLogrecordMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, 
            MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommPhysicalChannelsUplink));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommPhysicalChannelsUplink(identity, data);
        }

        protected QualcommPhysicalChannelsUplink(MessageIdentity identity, Frame data) :
            base(identity, data)
        { }

        public sbyte MaxTxPwr
        {
            get { return this.nsb; }
            internal set { this.nsb = value; }
        }

        private sbyte nsb;
        public short DpcchPwrOffset
        {
            get { return this.nsc; }
            internal set { this.nsc = value; }
        }

        private short nsc;
        public byte PcpLen
        {
            get { return this.nsd; }
            internal set { this.nsd = value; }
        }

        private byte nsd;
        public byte Pca
        {
            get { return this.nse; }
            internal set { this.nse = value; }
        }

        private byte nse;
        public byte TpcStepSize
        {
            get { return this.nsf; }
            internal set { this.nsf = value; }
        }

        private byte nsf;
        public byte TfciPresent
        {
            get { return this.nsg; }
            internal set { this.nsg = value; }
        }

        private byte nsg;
        public byte FbiLen
        {
            get { return this.nsh; }
            internal set { this.nsh = value; }
        }

        private byte nsh;
        public byte PunctLim
        {
            get { return this.nsi; }
            internal set { this.nsi = value; }
        }

        private byte nsi;
        public byte InitTxPwr
        {
            get { return this.nsj; }
            internal set { this.nsj = value; }
        }

        private byte nsj;
        public byte DpcchSlotFmt
        {
            get { return this.nsk; }
            internal set { this.nsk = value; }
        }

        private byte nsk;
        public byte ScramblingCodeType
        {
            get { return this.nsl; }
            internal set { this.nsl = value; }
        }

        private byte nsl;
        public uint ScramblingCode
        {
            get { return this.nsm; }
            internal set { this.nsm = value; }
        }

        private uint nsm;
        public byte SfMin
        {
            get { return this.telrolia; }
            internal set { this.telrolia = value; }
        }

        private byte telrolia;
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            MaxTxPwr = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
            if (MaxTxPwr < -50 || MaxTxPwr > 33)
            { context.AddRangeFaultWarning("MAX_TX_PWR", MaxTxPwr, "-35~33", cursor.BitPosition - 8, cursor.BitPosition - 1); }
            DpcchPwrOffset = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            if (DpcchPwrOffset < -164 || DpcchPwrOffset > 0)
            {
                context.AddRangeFaultWarning("DPCCH_PWR_OFFSET", DpcchPwrOffset, "-164 ~ 0 dB", cursor.BitPosition - 16,
                    cursor.BitPosition - 1);
            }
            PcpLen = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (PcpLen > 15)
            { context.AddRangeFaultWarning("PCP_LEN", PcpLen, "0~15", cursor.BitPosition - 8, cursor.BitPosition - 1); }
            Pca = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (Pca > 2)
            {
                context.AddRangeFaultWarning("PCA", Pca, "0~2", cursor.BitPosition - 8,
                    cursor.BitPosition - 1);
            }
            TpcStepSize = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            TfciPresent = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            FbiLen = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (FbiLen > 2)
            {
                context.AddRangeFaultWarning("FBI_LEN", FbiLen, "0~2", cursor.BitPosition - 8,
                    cursor.BitPosition - 1);
            }
            PunctLim = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (PunctLim > 100)
            { context.AddRangeFaultWarning("PUNCT_LIM", PunctLim, "0~100", cursor.BitPosition - 8, cursor.BitPosition - 1); }
            InitTxPwr = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            DpcchSlotFmt = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (DpcchSlotFmt > 14)
            { context.AddRangeFaultWarning("DPCCH_SLOT_FMT", DpcchSlotFmt, "0~14", cursor.BitPosition - 8, cursor.BitPosition - 1); }
            ScramblingCodeType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (ScramblingCodeType > 1)
            { context.AddRangeFaultWarning("SEC_SCRAMBLING_CODE_TYPE", ScramblingCodeType, "0~1", cursor.BitPosition - 8, cursor.BitPosition - 1); }
            ScramblingCode = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            if (ScramblingCode > 0xFFFFFFu)
            { context.AddRangeFaultWarning("SCRAMBLING_CODE", ScramblingCode, "0~0xFFFFFF", cursor.BitPosition - 32, cursor.BitPosition - 1); }
            SfMin = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (SfMin > 6)
            { context.AddRangeFaultWarning("SF_MIN", SfMin, "0~6", cursor.BitPosition - 8, cursor.BitPosition - 1); }
        }
    }
}
