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
    /// CSR Activate Channel Ack
    /// 
    /// Message Id             37681	(0x9331)
    /// 
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    [MessageAttribute(MessageIdentity.GA_CSR_Activate_Channel_Ack)]
    [ParentMessageAttribute(new Byte[] { 0, 49 }, typeof(GaLlCsrMessage))]
    [DisplayName(@"CSR Activate Channel Ack")]
    public class ActivateChannelAck : GaLlCsrMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(ActivateChannelAck));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new ActivateChannelAck(identity, data);
        }

        protected ActivateChannelAck(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        public IeRtpUdpPort OptionalRtpUdpPort
        {
            get;
            internal set;
        }

        public IeSampleSize OptionalSample
        {
            get;
            internal set;
        }

        public IePayloadType OptionalType
        {
            get;
            internal set;
        }

        public IeRtcpUdpPort OptionalRtcpUdpPort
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
                if (((this.OptionalRtpUdpPort == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 104U)))
                {
                    IeRtpUdpPort instance = new IeRtpUdpPort();
                    instance.Decode(frame, cursor, context);
                    this.OptionalRtpUdpPort = instance;
                }
                else if (((this.OptionalSample == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 53U)))
                {
                    IeSampleSize instance1 = new IeSampleSize();
                    instance1.Decode(frame, cursor, context);
                    this.OptionalSample = instance1;
                }
                else if (((this.OptionalType == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 54U)))
                {
                    IePayloadType instance2 = new IePayloadType();
                    instance2.Decode(frame, cursor, context);
                    this.OptionalType = instance2;
                }
                else if (((this.OptionalRtcpUdpPort == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 105U)))
                {
                    IeRtcpUdpPort instance3 = new IeRtcpUdpPort();
                    instance3.Decode(frame, cursor, context);
                    this.OptionalRtcpUdpPort = instance3;
                }
                else
                {
                    exitFlag = true;
                }
            }
        }
    }

    /// CSR Activate Channel Complete
    /// 
    /// Message Id             37682	(0x9332)
    /// 
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    [MessageAttribute(MessageIdentity.GA_CSR_Activate_Channel_Complete)]
    [ParentMessageAttribute(new Byte[] { 0, 50 }, typeof(GaLlCsrMessage))]
    [DisplayName(@"CSR Activate Channel Complete")]
    public class ActivateChannelComplete : GaLlCsrMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(ActivateChannelComplete));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new ActivateChannelComplete(identity, data);
        }

        protected ActivateChannelComplete(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }

    /// CSR Ciphering Mode Command
    /// 
    /// Message Id             37664	(0x9320)
    /// 
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    [MessageAttribute(MessageIdentity.GA_CSR_Ciphering_Mode_Command)]
    [ParentMessageAttribute(new Byte[] { 0, 32 }, typeof(GaLlCsrMessage))]
    [DisplayName(@"CSR Ciphering Mode Command")]
    public class CipheringModeCommand2 : GaLlCsrMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(CipheringModeCommand2));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new CipheringModeCommand2(identity, data);
        }

        protected CipheringModeCommand2(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        public IeCipheringModeSetting Optionalsetting
        {
            get;
            internal set;
        }

        public IeGatCipherResponse Optionalresponse
        {
            get;
            internal set;
        }

        public IeRandomNumber Optionalnumber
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
                if (((this.Optionalsetting == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 30U)))
                {
                    IeCipheringModeSetting instance = new IeCipheringModeSetting();
                    instance.Decode(frame, cursor, context);
                    this.Optionalsetting = instance;
                }
                else if (((this.Optionalresponse == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 45U)))
                {
                    IeGatCipherResponse instance1 = new IeGatCipherResponse();
                    instance1.Decode(frame, cursor, context);
                    this.Optionalresponse = instance1;
                }
                else if (((this.Optionalnumber == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 46U)))
                {
                    IeRandomNumber instance2 = new IeRandomNumber();
                    instance2.Decode(frame, cursor, context);
                    this.Optionalnumber = instance2;
                }
                else
                {
                    exitFlag = true;
                }
            }
        }
    }

    /// CSR Handover Complete
    /// 
    /// Message Id             37713	(0x9351)
    /// 
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    [MessageAttribute(MessageIdentity.GA_CSR_Handover_Complete)]
    [ParentMessageAttribute(new Byte[] { 0, 81 }, typeof(GaLlCsrMessage))]
    [DisplayName(@"CSR Handover Complete")]
    public class HandoverComplete2 : GaLlCsrMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HandoverComplete2));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HandoverComplete2(identity, data);
        }

        protected HandoverComplete2(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }

    /// CSR UTRAN Classmark Change
    /// 
    /// Message Id             37753	(0x9379)
    /// 
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    [MessageAttribute(MessageIdentity.GA_CSR_UTRAN_Classmark_Change)]
    [ParentMessageAttribute(new Byte[] { 0, 121 }, typeof(GaLlCsrMessage))]
    [DisplayName(@"CSR UTRAN Classmark Change")]
    public class UtranClassmarkChange2 : GaLlCsrMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(UtranClassmarkChange2));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new UtranClassmarkChange2(identity, data);
        }

        protected UtranClassmarkChange2(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        public IeUTRANClassmark OptionalclassMark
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
                if (((this.OptionalclassMark == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 64U)))
                {
                    IeUTRANClassmark instance = new IeUTRANClassmark();
                    instance.Decode(frame, cursor, context);
                    this.OptionalclassMark = instance;
                }
                else
                {
                    exitFlag = true;
                }
            }
        }
    }

}
