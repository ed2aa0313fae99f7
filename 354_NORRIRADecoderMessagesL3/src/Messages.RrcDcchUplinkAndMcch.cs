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
    [MessagePathAttribute("Layer 3 Messages;RRC;DCCH-UL")]
    [MessageAttribute(MessageIdentity.WcdmaRrcDcchUplinkMessage)]
    [ParentMessageAttribute(0, typeof(Layer3Message))]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [Serializable]
    public class WcdmaRrcDcchUplinkMessage : Layer3Message
    {
        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.Rrc;
            }
        }
        public IeL3WcdmaRrcDcchUl Layer3Header { get; private set; }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeL3WcdmaRrcDcchUl header = new IeL3WcdmaRrcDcchUl();
            header.Decode(frame, cursor, context);
            this.Layer3Header = header;
        }

        protected static Message IdentifyMessage(HierarchyManager manager, 
            Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            DataFrame data = (DataFrame)frame;
            if (cursor == null)
            {
                throw new ArgumentNullException("cursor");
            }
            IeL3WcdmaRrcDcchUl header = new IeL3WcdmaRrcDcchUl();
            header.Decode(data, cursor, new DecoderContext());

            Message msg = DecodedMessage.InternalIdentifyMessage(
                manager, 
                frame, 
                cursor, 
                typeof(WcdmaRrcDcchUplinkMessage), 
                context, 
                BuildMessageType(header));

            return msg == null ? DecodedMessage.InternalCreateMessage(
                manager, 
                data, 
                typeof(WcdmaRrcDcchUplinkMessage)) : msg;
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new WcdmaRrcDcchUplinkMessage(identity, frame);
        }

        protected WcdmaRrcDcchUplinkMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
        
        private static int BuildMessageType(IeL3WcdmaRrcDcchUl header)
        {
            return header.OptionalExtendedMessageType ?? header.MessageType;
        }
    }
    [ParentMessageAttribute(25, typeof(WcdmaRrcDcchUplinkMessage))]
    [MessageAttribute(MessageIdentity.TransportFormatCombinationControlFailure)]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [DisplayName("Transport Format Combination Control Failure (UL-DCCH)")]
    public class TransportFormatCombinationControlFailure : WcdmaRrcDcchUplinkMessage
    {
        #region message methods

    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
        return DecodedMessage.InternalCreateMessage(manager, data, typeof(TransportFormatCombinationControlFailure));
    }

    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
        return new TransportFormatCombinationControlFailure(identity, data);
    }
    #endregion

        #region constructor

        protected TransportFormatCombinationControlFailure(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        #endregion

        #region accessors
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { get; internal set; }
        public IeFailureCauseWithProtErr failureCause { get; internal set; }
        public TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions { get; internal set; }
        #endregion

        #region message decoding
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeAsn1OptionalBitmap optionalBitmap = new IeAsn1OptionalBitmap();
            optionalBitmap.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = optionalBitmap;
                IeRRC_TransactionIdentifier rrc_TransactionIdentifier77 = new IeRRC_TransactionIdentifier();
                rrc_TransactionIdentifier77.Decode(frame, cursor, context);
                this.rrc_TransactionIdentifier = rrc_TransactionIdentifier77;
                IeFailureCauseWithProtErr failureCause78 = new IeFailureCauseWithProtErr();
                failureCause78.Decode(frame, cursor, context);
                this.failureCause = failureCause78;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                TaglaterNonCriticalExtensions laterNonCriticalExtensions79 = new TaglaterNonCriticalExtensions();
                laterNonCriticalExtensions79.Decode(frame, cursor, context);
                this.OptionallaterNonCriticalExtensions = laterNonCriticalExtensions79;
            }

        }

        #endregion

        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TaglaterNonCriticalExtensions
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions { get; internal set; }
            public IeAsn1PerDynamicBitString OptionaltransportFormatCombinationControlFailure_r3_add_ext { get; internal set; }
            public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap optionalBitmap = new IeAsn1OptionalBitmap();
                optionalBitmap.Decode(frame, cursor, context, 2);
                this.BitmapOfOptionalFlagslaterNonCriticalExtensions = optionalBitmap;
                if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                {
                    IeAsn1PerDynamicBitString transportFormatCombinationControlFailure_r3_add_ext80 = new IeAsn1PerDynamicBitString();
                    transportFormatCombinationControlFailure_r3_add_ext80.Decode(frame, cursor, context);
                    this.OptionaltransportFormatCombinationControlFailure_r3_add_ext = transportFormatCombinationControlFailure_r3_add_ext80;
                }

                if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
                {
                    TagnonCriticalExtensions nonCriticalExtensions81 = new TagnonCriticalExtensions();
                    nonCriticalExtensions81.Decode(frame, cursor, context);
                    this.OptionalnonCriticalExtensions = nonCriticalExtensions81;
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

    [MessagePathAttribute("Layer 3 Messages;RRC;MCCH")]
    [MessageAttribute(MessageIdentity.WcdmaRrcMcchMessage)]
    [ParentMessageAttribute(0, typeof(Layer3Message))]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [Serializable]
    public class WcdmaRrcMcchMessage : Layer3Message
    {
        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.Rrc;
            }
        }
        public IeL3WcdmaRrcMcch Layer3Header { get; private set; }
        protected static Message IdentifyMessage(HierarchyManager manager, 
            Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            DataFrame data = frame as DataFrame;
            if (cursor == null)
            {
                throw new ArgumentNullException("cursor");
            }
            IeL3WcdmaRrcMcch header = new IeL3WcdmaRrcMcch();
            header.Decode(data, cursor, new DecoderContext());

            Message msg = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(WcdmaRrcMcchMessage), context, header.mt);
            if (msg == null)
            {
                msg = DecodedMessage.InternalCreateMessage(manager, data, typeof(WcdmaRrcMcchMessage));
            }
            return msg;
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new WcdmaRrcMcchMessage(identity, frame);
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeL3WcdmaRrcMcch header = new IeL3WcdmaRrcMcch();
            header.Decode(frame, cursor, context);
            this.Layer3Header = header;
        }
        protected WcdmaRrcMcchMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }
    [ParentMessageAttribute(6, typeof(WcdmaRrcMcchMessage))]
    [MessageAttribute(MessageIdentity.MbmsUnmodifiedServicesInformation)]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [DisplayName("MBMS Unmodified Services Information")]
    public class MbmsUnmodifiedServicesInformation : WcdmaRrcMcchMessage
    {
        #region message methods

    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
        return DecodedMessage.InternalCreateMessage(manager, data, typeof(MbmsUnmodifiedServicesInformation));
    }

    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
        return new MbmsUnmodifiedServicesInformation(identity, data);
    }
    #endregion

        #region constructor

        protected MbmsUnmodifiedServicesInformation(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        #endregion

        #region accessors
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeMBMS_UnmodifiedServiceList_r6 OptionalunmodifiedServiceList { get; internal set; }
        public Tagv770NonCriticalExtensions Optionalv770NonCriticalExtensions { get; internal set; }
        #endregion

        #region message decoding
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeAsn1OptionalBitmap optionalBitmap = new IeAsn1OptionalBitmap();
            optionalBitmap.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = optionalBitmap;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeMBMS_UnmodifiedServiceList_r6 unmodifiedServiceList66 = new IeMBMS_UnmodifiedServiceList_r6();
                unmodifiedServiceList66.Decode(frame, cursor, context);
                this.OptionalunmodifiedServiceList = unmodifiedServiceList66;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                Tagv770NonCriticalExtensions v770NonCriticalExtensions67 = new Tagv770NonCriticalExtensions();
                v770NonCriticalExtensions67.Decode(frame, cursor, context);
                this.Optionalv770NonCriticalExtensions = v770NonCriticalExtensions67;
            }

        }

        #endregion

        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class Tagv770NonCriticalExtensions
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtensions { get; internal set; }
            public IeMBMSUnmodifiedServicesInformation_v770ext_IEs mbmsUnmodifiedServicesInformation_v770ext { get; internal set; }
            public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap optionalBitmap = new IeAsn1OptionalBitmap();
                optionalBitmap.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagsv770NonCriticalExtensions = optionalBitmap;
                    IeMBMSUnmodifiedServicesInformation_v770ext_IEs mbmsUnmodifiedServicesInformation_v770ext68 = new IeMBMSUnmodifiedServicesInformation_v770ext_IEs();
                    mbmsUnmodifiedServicesInformation_v770ext68.Decode(frame, cursor, context);
                    this.mbmsUnmodifiedServicesInformation_v770ext = mbmsUnmodifiedServicesInformation_v770ext68;
                if (BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                {
                    TagnonCriticalExtensions nonCriticalExtensions69 = new TagnonCriticalExtensions();
                    nonCriticalExtensions69.Decode(frame, cursor, context);
                    this.OptionalnonCriticalExtensions = nonCriticalExtensions69;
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
