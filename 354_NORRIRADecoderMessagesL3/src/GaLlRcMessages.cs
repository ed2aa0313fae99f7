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
    /// RC Register Reject
    /// 
    /// Message Id             37651	(0x9313)
    /// 
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    [MessageAttribute(MessageIdentity.GA_RC_Register_Reject)]
    [ParentMessageAttribute(new Byte[] { 0, 19 }, typeof(GaLlRcMessage))]
    [DisplayName(@"RC Register Reject")]
    public class RegisterReject : GaLlRcMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RegisterReject));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new RegisterReject(identity, data);
        }

        protected RegisterReject(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        public IeRegisterRejectCause OptionalrejectCause
        {
            get;
            internal set;
        }

        public IeTU3907Timer OptionalvalueTU3907Timer
        {
            get;
            internal set;
        }

        public IeLocationBlackListIndicator Optionalindicator
        {
            get;
            internal set;
        }

        public IeGatLocationAreaIdentification Optionallai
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
                if (((this.OptionalrejectCause == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 21U)))
                {
                    IeRegisterRejectCause instance = new IeRegisterRejectCause();
                    instance.Decode(frame, cursor, context);
                    this.OptionalrejectCause = instance;
                }
                else if (((this.OptionalvalueTU3907Timer == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 16U)))
                {
                    IeTU3907Timer instance1 = new IeTU3907Timer();
                    instance1.Decode(frame, cursor, context);
                    this.OptionalvalueTU3907Timer = instance1;
                }
                else if (((this.Optionalindicator == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 58U)))
                {
                    IeLocationBlackListIndicator instance2 = new IeLocationBlackListIndicator();
                    instance2.Decode(frame, cursor, context);
                    this.Optionalindicator = instance2;
                }
                else if (((this.Optionallai == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 5U)))
                {
                    IeGatLocationAreaIdentification instance3 = new IeGatLocationAreaIdentification();
                    instance3.Decode(frame, cursor, context);
                    this.Optionallai = instance3;
                }
                else
                {
                    exitFlag = true;
                }
            }
        }
    }

    /// RC Register Redirect
    /// 
    /// Message Id             37650	(0x9312)
    /// 
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    [MessageAttribute(MessageIdentity.GA_RC_Register_Redirect)]
    [ParentMessageAttribute(new Byte[] { 0, 18 }, typeof(GaLlRcMessage))]
    [DisplayName(@"RC Register Redirect")]
    public class RegisterRedirect : GaLlRcMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RegisterRedirect));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new RegisterRedirect(identity, data);
        }

        protected RegisterRedirect(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        public IeDefaultGANCSEGWIPaddress Optionaladr
        {
            get;
            internal set;
        }

        public IeDefaultGANCSEGWFQDN OptionalseqwFqdn
        {
            get;
            internal set;
        }

        public IeDefaultGANCIPaddress OptionaladrGanc
        {
            get;
            internal set;
        }

        public IeDefaultGANCFQDN OptionalgancFqnd
        {
            get;
            internal set;
        }

        public IeTreeGCellIdentity OptionaltreeCellId
        {
            get;
            internal set;
        }

        public IeGANCTcpPortNumber OptionalgancPort
        {
            get;
            internal set;
        }

        public IeServingGANCTableIndicator Optionalindicator
        {
            get;
            internal set;
        }

        public IeGanPlmnList Optionallist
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
                if (((this.Optionaladr == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 9U)))
                {
                    IeDefaultGANCSEGWIPaddress instance = new IeDefaultGANCSEGWIPaddress();
                    instance.Decode(frame, cursor, context);
                    this.Optionaladr = instance;
                }
                else if (((this.OptionalseqwFqdn == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 10U)))
                {
                    IeDefaultGANCSEGWFQDN instance1 = new IeDefaultGANCSEGWFQDN();
                    instance1.Decode(frame, cursor, context);
                    this.OptionalseqwFqdn = instance1;
                }
                else if (((this.OptionaladrGanc == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 97U)))
                {
                    IeDefaultGANCIPaddress instance2 = new IeDefaultGANCIPaddress();
                    instance2.Decode(frame, cursor, context);
                    this.OptionaladrGanc = instance2;
                }
                else if (((this.OptionalgancFqnd == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 98U)))
                {
                    IeDefaultGANCFQDN instance3 = new IeDefaultGANCFQDN();
                    instance3.Decode(frame, cursor, context);
                    this.OptionalgancFqnd = instance3;
                }
                else if (((this.OptionaltreeCellId == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 73U)))
                {
                    IeTreeGCellIdentity instance4 = new IeTreeGCellIdentity();
                    instance4.Decode(frame, cursor, context);
                    this.OptionaltreeCellId = instance4;
                }
                else if (((this.OptionalgancPort == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 103U)))
                {
                    IeGANCTcpPortNumber instance5 = new IeGANCTcpPortNumber();
                    instance5.Decode(frame, cursor, context);
                    this.OptionalgancPort = instance5;
                }
                else if (((this.Optionalindicator == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 67U)))
                {
                    IeServingGANCTableIndicator instance6 = new IeServingGANCTableIndicator();
                    instance6.Decode(frame, cursor, context);
                    this.Optionalindicator = instance6;
                }
                else if (((this.Optionallist == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 69U)))
                {
                    IeGanPlmnList instance7 = new IeGanPlmnList();
                    instance7.Decode(frame, cursor, context);
                    this.Optionallist = instance7;
                }
                else
                {
                    exitFlag = true;
                }
            }
        }
    }

}
