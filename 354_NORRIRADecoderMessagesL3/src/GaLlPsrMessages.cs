using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

namespace NORRIRA.Decoder.Messages.L3
{
    /// PSR Status
    /// 
    /// Message Id             37769	(0x9389)
    /// 
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    [MessageAttribute(MessageIdentity.GA_PSR_Status)]
    [ParentMessageAttribute(new Byte[] { 2, 0, 12 }, typeof(GaLlPsrMessage))]
    [DisplayName(@"PSR Status")]
    public class GaPsrStatus : GaLlPsrMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(GaPsrStatus));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new GaPsrStatus(identity, data);
        }

        protected GaPsrStatus(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        public IeGAPSRTCActivationStatus Optionalstatus
        {
            get;
            internal set;
        }

        public IePduInError Optionalpdu
        {
            get;
            internal set;
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            bool exitFlag = false;
            while (!exitFlag)
            {
                if (((this.Optionalstatus == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 39U)))
                {
                    IeGAPSRTCActivationStatus instance = new IeGAPSRTCActivationStatus();
                    instance.Decode(frame, cursor, context);
                    this.Optionalstatus = instance;
                }
                else if (((this.Optionalpdu == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 52U)))
                {
                    IePduInError instance1 = new IePduInError();
                    instance1.Decode(frame, cursor, context);
                    this.Optionalpdu = instance1;
                }
                else
                {
                    exitFlag = true;
                }
            }
        }
    }

    /// PSR Uplink Quality Indication
    /// 
    /// Message Id             37771	(0x938b)
    /// 
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    [MessageAttribute(MessageIdentity.GA_PSR_Uplink_Quality_Indication)]
    [ParentMessageAttribute(new Byte[] { 2, 0, 14 }, typeof(GaLlPsrMessage))]
    [DisplayName(@"PSR Uplink Quality Indication")]
    public class GaPsrUplinkQualityIndication : GaLlPsrMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(GaPsrUplinkQualityIndication));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new GaPsrUplinkQualityIndication(identity, data);
        }

        protected GaPsrUplinkQualityIndication(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        public IeUlQualityIndication Optionalindication
        {
            get;
            internal set;
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            bool exitFlag = false;
            while (!exitFlag)
            {
                if (((this.Optionalindication == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 33U)))
                {
                    IeUlQualityIndication instance = new IeUlQualityIndication();
                    instance.Decode(frame, cursor, context);
                    this.Optionalindication = instance;
                }
                else
                {
                    exitFlag = true;
                }
            }
        }
    }

}
