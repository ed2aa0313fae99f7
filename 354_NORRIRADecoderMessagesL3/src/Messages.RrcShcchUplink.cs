using System;
using System.ComponentModel;
using System.Security;
using System.Reflection;
using System.Text;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [MessageAttribute(MessageIdentity.WcdmaRrcShcchUplinkMessage)]
    [ParentMessageAttribute(0, typeof(Layer3Message))]
    [ MessagePathAttribute("Layer 3 Messages;RRC;SHCCH-UL")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [Serializable]
    public class WcdmaRrcShcchUplinkMessage : Layer3Message
    {
        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.Rrc;
            }
        }
        public IeL3WcdmaRrcShcchUl Layer3Header { get; private set; }
        protected static Message IdentifyMessage(HierarchyManager manager, 
            Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            DataFrame data = frame as DataFrame;
            if (cursor == null)
            {
                throw new ArgumentNullException("cursor");
            }
            IeL3WcdmaRrcShcchUl header = new IeL3WcdmaRrcShcchUl();
            header.Decode(data, cursor, new DecoderContext());

            Message msg = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(WcdmaRrcShcchUplinkMessage), context, header.mt);
            if (msg == null)
            {
                msg = DecodedMessage.InternalCreateMessage(manager, data, typeof(WcdmaRrcShcchUplinkMessage));
            }
            return msg;
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new WcdmaRrcShcchUplinkMessage(identity, frame);
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeL3WcdmaRrcShcchUl header = new IeL3WcdmaRrcShcchUl();
            header.Decode(frame, cursor, context);
            this.Layer3Header = header;
        }
        protected WcdmaRrcShcchUplinkMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

    }

    [ParentMessageAttribute(0, typeof(WcdmaRrcShcchUplinkMessage))]
    [MessageAttribute(MessageIdentity.PuschCapacityRequest)]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [DisplayName("PUSCH Capacity Request (UL-SHCCH)")]
    public class PuschCapacityRequest : WcdmaRrcShcchUplinkMessage
    {
        #region message methods

    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
        return DecodedMessage.InternalCreateMessage(manager, data, typeof(PuschCapacityRequest));
    }

    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
        return new PuschCapacityRequest(identity, data);
    }
    #endregion

        #region constructor

        protected PuschCapacityRequest(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        #endregion

        #region accessors
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeDSCH_RNTI Optionaldsch_RNTI { get; internal set; }
        public IeTrafficVolumeMeasuredResultsList OptionaltrafficVolume { get; internal set; }
        public IeTimeslotListWithISCP OptionaltimeslotListWithISCP { get; internal set; }
        public IePrimaryCCPCH_RSCP OptionalprimaryCCPCH_RSCP { get; internal set; }
        public TagallocationConfirmation OptionalallocationConfirmation { get; internal set; }
        public IeProtocolErrorIndicatorWithMoreInfo protocolErrorIndicator { get; internal set; }
        public TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions { get; internal set; }
        #endregion

        #region message decoding
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeAsn1OptionalBitmap optionalBitmap = new IeAsn1OptionalBitmap();
            optionalBitmap.Decode(frame, cursor, context, 6);
            this.BitmapOfOptionalFlags = optionalBitmap;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDSCH_RNTI dsch_RNTI82 = new IeDSCH_RNTI();
                dsch_RNTI82.Decode(frame, cursor, context);
                this.Optionaldsch_RNTI = dsch_RNTI82;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeTrafficVolumeMeasuredResultsList trafficVolume83 = new IeTrafficVolumeMeasuredResultsList();
                trafficVolume83.Decode(frame, cursor, context);
                this.OptionaltrafficVolume = trafficVolume83;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeTimeslotListWithISCP timeslotListWithISCP84 = new IeTimeslotListWithISCP();
                timeslotListWithISCP84.Decode(frame, cursor, context);
                this.OptionaltimeslotListWithISCP = timeslotListWithISCP84;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IePrimaryCCPCH_RSCP primaryCCPCH_RSCP85 = new IePrimaryCCPCH_RSCP();
                primaryCCPCH_RSCP85.Decode(frame, cursor, context);
                this.OptionalprimaryCCPCH_RSCP = primaryCCPCH_RSCP85;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                TagallocationConfirmation allocationConfirmation86 = new TagallocationConfirmation();
                allocationConfirmation86.Decode(frame, cursor, context);
                this.OptionalallocationConfirmation = allocationConfirmation86;
            }

                IeProtocolErrorIndicatorWithMoreInfo protocolErrorIndicator87 = new IeProtocolErrorIndicatorWithMoreInfo();
                protocolErrorIndicator87.Decode(frame, cursor, context);
                this.protocolErrorIndicator = protocolErrorIndicator87;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                TaglaterNonCriticalExtensions laterNonCriticalExtensions88 = new TaglaterNonCriticalExtensions();
                laterNonCriticalExtensions88.Decode(frame, cursor, context);
                this.OptionallaterNonCriticalExtensions = laterNonCriticalExtensions88;
            }

        }

        #endregion

        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagallocationConfirmation
        {
            public byte _choice_2 { get; internal set; }
            public IePDSCH_Identity OptionalpdschConfirmation { get; internal set; }
            public IePUSCH_Identity OptionalpuschConfirmation { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (uint)1));
                switch (_choice_2)
                {
                    case 0 :
                    {
                            IePDSCH_Identity pdschConfirmation89 = new IePDSCH_Identity();
                            pdschConfirmation89.Decode(frame, cursor, context);
                            this.OptionalpdschConfirmation = pdschConfirmation89;
                        break;
                    }
                    case 1 :
                    {
                            IePUSCH_Identity puschConfirmation90 = new IePUSCH_Identity();
                            puschConfirmation90.Decode(frame, cursor, context);
                            this.OptionalpuschConfirmation = puschConfirmation90;
                        break;
                    }
                }
            }
        }

        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TaglaterNonCriticalExtensions
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions { get; internal set; }
            public IeAsn1PerDynamicBitString OptionalpuschCapacityRequest_r3_add_ext { get; internal set; }
            public Tagv590NonCriticalExtensions Optionalv590NonCriticalExtensions { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap optionalBitmap = new IeAsn1OptionalBitmap();
                optionalBitmap.Decode(frame, cursor, context, 2);
                this.BitmapOfOptionalFlagslaterNonCriticalExtensions = optionalBitmap;
                if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                {
                    IeAsn1PerDynamicBitString puschCapacityRequest_r3_add_ext91 = new IeAsn1PerDynamicBitString();
                    puschCapacityRequest_r3_add_ext91.Decode(frame, cursor, context);
                    this.OptionalpuschCapacityRequest_r3_add_ext = puschCapacityRequest_r3_add_ext91;
                }

                if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
                {
                    Tagv590NonCriticalExtensions v590NonCriticalExtensions92 = new Tagv590NonCriticalExtensions();
                    v590NonCriticalExtensions92.Decode(frame, cursor, context);
                    this.Optionalv590NonCriticalExtensions = v590NonCriticalExtensions92;
                }

            }

            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class Tagv590NonCriticalExtensions
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv590NonCriticalExtensions { get; internal set; }
                public IePUSCHCapacityRequest_v590ext puschCapacityRequest_v590ext { get; internal set; }
                public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap optionalBitmap = new IeAsn1OptionalBitmap();
                    optionalBitmap.Decode(frame, cursor, context, 1);
                    this.BitmapOfOptionalFlagsv590NonCriticalExtensions = optionalBitmap;
                        IePUSCHCapacityRequest_v590ext puschCapacityRequest_v590ext93 = new IePUSCHCapacityRequest_v590ext();
                        puschCapacityRequest_v590ext93.Decode(frame, cursor, context);
                        this.puschCapacityRequest_v590ext = puschCapacityRequest_v590ext93;
                    if (BitmapOfOptionalFlagsv590NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                    {
                        TagnonCriticalExtensions nonCriticalExtensions94 = new TagnonCriticalExtensions();
                        nonCriticalExtensions94.Decode(frame, cursor, context);
                        this.OptionalnonCriticalExtensions = nonCriticalExtensions94;
                    }
                }

                [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                [Serializable]
                public class TagnonCriticalExtensions
                {
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                    }
                }

            }

        }

    }

}
