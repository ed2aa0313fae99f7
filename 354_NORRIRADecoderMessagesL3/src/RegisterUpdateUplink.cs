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
    /// RC Register Update Uplink
    /// 
    /// Message Id             37653	(0x9315)
    /// 
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    [MessageAttribute(MessageIdentity.GA_RC_Register_Update_Uplink)]
    [ParentMessageAttribute(new Byte[] { 0, 21 }, typeof(GaLlRcMessage))]
    [DisplayName(@"RC Register Update Uplink")]
    public class RegisterUpdateUplink : GaLlRcMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RegisterUpdateUplink));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new RegisterUpdateUplink(identity, data);
        }

        protected RegisterUpdateUplink(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        public IeAPRadioIdentity OptionalradioId
        {
            get;
            internal set;
        }

        public IeGERANUTRANcoverageIndication OptionalcovInd
        {
            get;
            internal set;
        }

        public IeGERANCellIdentity OptionalgeranCellId
        {
            get;
            internal set;
        }

        public IeGatLocationAreaIdentification Optionallai
        {
            get;
            internal set;
        }

        public IeGatRoutingAreaCode Optionalrac
        {
            get;
            internal set;
        }

        public IeGeographicLocation Optionallocation
        {
            get;
            internal set;
        }

        public IeAPLocation OptionalapLocation
        {
            get;
            internal set;
        }

        public IeRequiredGANServices Optionalservice
        {
            get;
            internal set;
        }

        public IeTreeGCellIdentity OptionaltreeCellId
        {
            get;
            internal set;
        }

        public IeAPServiceName Optionalname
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
                if (((this.OptionalradioId == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3U)))
                {
                    IeAPRadioIdentity instance = new IeAPRadioIdentity();
                    instance.Decode(frame, cursor, context);
                    this.OptionalradioId = instance;
                }
                else if (((this.OptionalcovInd == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 6U)))
                {
                    IeGERANUTRANcoverageIndication instance1 = new IeGERANUTRANcoverageIndication();
                    instance1.Decode(frame, cursor, context);
                    this.OptionalcovInd = instance1;
                }
                else if (((this.OptionalgeranCellId == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4U)))
                {
                    IeGERANCellIdentity instance2 = new IeGERANCellIdentity();
                    instance2.Decode(frame, cursor, context);
                    this.OptionalgeranCellId = instance2;
                }
                else if (((this.Optionallai == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 5U)))
                {
                    IeGatLocationAreaIdentification instance3 = new IeGatLocationAreaIdentification();
                    instance3.Decode(frame, cursor, context);
                    this.Optionallai = instance3;
                }
                else if (((this.Optionalrac == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 41U)))
                {
                    IeGatRoutingAreaCode instance4 = new IeGatRoutingAreaCode();
                    instance4.Decode(frame, cursor, context);
                    this.Optionalrac = instance4;
                }
                else if (((this.Optionallocation == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 8U)))
                {
                    IeGeographicLocation instance5 = new IeGeographicLocation();
                    instance5.Decode(frame, cursor, context);
                    this.Optionallocation = instance5;
                }
                else if (((this.OptionalapLocation == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 42U)))
                {
                    IeAPLocation instance6 = new IeAPLocation();
                    instance6.Decode(frame, cursor, context);
                    this.OptionalapLocation = instance6;
                }
                else if (((this.Optionalservice == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 71U)))
                {
                    IeRequiredGANServices instance7 = new IeRequiredGANServices();
                    instance7.Decode(frame, cursor, context);
                    this.Optionalservice = instance7;
                }
                else if (((this.OptionaltreeCellId == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 73U)))
                {
                    IeTreeGCellIdentity instance8 = new IeTreeGCellIdentity();
                    instance8.Decode(frame, cursor, context);
                    this.OptionaltreeCellId = instance8;
                }
                else if (((this.Optionalname == null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 61U)))
                {
                    IeAPServiceName instance9 = new IeAPServiceName();
                    instance9.Decode(frame, cursor, context);
                    this.Optionalname = instance9;
                }
                else
                {
                    exitFlag = true;
                }
            }
        }
    }

}
