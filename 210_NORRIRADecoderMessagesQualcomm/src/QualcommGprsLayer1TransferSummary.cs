namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using System;
    using System.ComponentModel;
    using NORRIRA.Decoder.Messages.Internal;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    [MessageAttribute( MessageIdentity.MessageQualcommGPRSLayer1TransferSummary )]
    [DisplayName( "GPRS Layer 1 Transfer Summary" )]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute( (int) 21045, typeof (NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLogrecordMessage) )]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class QualcommGprsLayer1TransferSummary : QualcommGsmLogrecordMessage
    {
        private byte band;
        private byte allocationType;
        private byte timeslotUplinkPtcch;
        private byte timeslotDownlinkPtcch;
        private byte timingAdvance;
        private byte usfGranularity;
        private byte uplinkTimeslotBitmap;
        private byte downlinkTimeslotBitmap;

        protected static Message IdentifyMessage(
            HierarchyManager manager,
            Cursor cursor,
            Frame data,
            MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof (QualcommGprsLayer1TransferSummary));
        }

        protected static Message CreateMessage(
            MessageIdentity identity,
            Frame data)
        {
            return new QualcommGprsLayer1TransferSummary(identity, data);
        }

        protected QualcommGprsLayer1TransferSummary(
            MessageIdentity identity,
            Frame data) : base(identity, data)
        {
        }

        public byte Band
        {
            get
            {
                return this.band;
            }

            internal set
            {
                this.band = value;
            }
        }

        public byte AllocationType
        {
            get
            {
                return this.allocationType;
            }

            internal set
            {
                this.allocationType = value;
            }
        }

        public byte TimeslotUplinkPtcch
        {
            get
            {
                return this.timeslotUplinkPtcch;
            }

            internal set
            {
                this.timeslotUplinkPtcch = value;
            }
        }

        public byte TimeslotDownlinkPtcch
        {
            get
            {
                return this.timeslotDownlinkPtcch;
            }

            internal set
            {
                this.timeslotDownlinkPtcch = value;
            }
        }

        public byte TimingAdvance
        {
            get
            {
                return this.timingAdvance;
            }

            internal set
            {
                this.timingAdvance = value;
            }
        }

        public byte UsfGranularity
        {
            get
            {
                return this.usfGranularity;
            }

            internal set
            {
                this.usfGranularity = value;
            }
        }

        public byte UplinkTimeslotBitmap
        {
            get
            {
                return this.uplinkTimeslotBitmap;
            }

            internal set
            {
                this.uplinkTimeslotBitmap = value;
            }
        }

        public byte DownlinkTimeslotBitmap
        {
            get
            {
                return this.downlinkTimeslotBitmap;
            }

            internal set
            {
                this.downlinkTimeslotBitmap = value;
            }
        }

#region Decode

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.Band = (DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            this.AllocationType = (DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            this.TimeslotUplinkPtcch = (DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            this.TimeslotDownlinkPtcch = (DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            this.TimingAdvance = (DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            this.UsfGranularity = (DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            this.UplinkTimeslotBitmap = (DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            this.DownlinkTimeslotBitmap = (DataBitConverter.ToByteBigEndian(frame.Data, cursor));
        }


#endregion Decode
    }
}
