using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.Reflection;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.CC_RELEASE)]
    [DisplayName("Release")]
    [ParentMessage(new byte[] {(byte)0x03, (byte)0x2d}, typeof(CcMessage))]
    public class Release
        : CcMessage
    {
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(Release));
        }
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new Release(identity, data);
        }
        protected Release(MessageIdentity identity, Frame data)
            : base (identity, data)
        {

        }


        public TagNW_TO_MS OptionalNW_TO_MS
        {
            get; internal set; 
        }
        public TagMS_TO_NW OptionalMS_TO_NW
        {
            get; internal set; 
        }

       

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            if (context.Direction == MessageDirection.MobileTerminating) 
            {
                var tNW_TO_MSTag = new TagNW_TO_MS();
                tNW_TO_MSTag.Decode(frame, cursor, context);
                this.OptionalNW_TO_MS = tNW_TO_MSTag;
            }
            else
            {
                var mS_TO_NWTag = new TagMS_TO_NW();
                mS_TO_NWTag.Decode(frame, cursor, context);
                this.OptionalMS_TO_NW = mS_TO_NWTag;
            }
	    }
        public byte? OptionalCause
        {
            get
            {
                byte? x =null;
                if (OptionalMS_TO_NW != null && OptionalMS_TO_NW.Optionalcause != null)
                    x = OptionalMS_TO_NW.Optionalcause.CauseValue;
                else if (OptionalNW_TO_MS != null && OptionalNW_TO_MS.Optionalcause != null)
                    x = OptionalNW_TO_MS.Optionalcause.CauseValue;
                return x;
            }
        }

        //A choice block is encoded in this way when some interface must select the particular block through an attribute,
        //(e.g. L3 message direction or PS Ring Mode) instead of relying on information element identifier.
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagNW_TO_MS
        {

            public IeCause Optionalcause
            {
                get; internal set; 
            }
            public IeCause OptionalsecondCause
            {
                get; internal set; 
            }
            public IeFacility Optionalfacility
            {
                get; internal set; 
            }
            public IeUserUser OptionaluserUser
            {
                get; internal set; 
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                bool completed = false;
                while (!completed)
                {
                    if (this.Optionalfacility == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x1c))
                    {
                        var optionalfacility = new IeFacility();
                        optionalfacility.Decode(frame, cursor, context);
                        this.Optionalfacility = optionalfacility;
                    }
                    else if (this.OptionaluserUser == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x7e))
                    {
                        var optionaluserUser = new IeUserUser();
                        optionaluserUser.Decode(frame, cursor, context);
                        this.OptionaluserUser = optionaluserUser;
                    }
                    else if (this.Optionalcause == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x08))
                    {
                        var optionalcause = new IeCause();
                        optionalcause.Decode(frame, cursor, context);
                        this.Optionalcause = optionalcause;
                    }
                    else if (this.OptionalsecondCause == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x08))
                    {
                        var optionalsecondCause = new IeCause();
                        optionalsecondCause.Decode(frame, cursor, context);
                        this.OptionalsecondCause = optionalsecondCause;
                    }
                    else
                    {
                        completed = true;
                    }
                }
            }
        }
        //A choice block is encoded in this way when some interface must select the particular block through an attribute,
        //(e.g. L3 message direction or PS Ring Mode) instead of relying on information element identifier.
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagMS_TO_NW
        {

            public IeCause Optionalcause
            {
                get; internal set; 
            }
            public IeCause OptionalsecondCause
            {
                get; internal set; 
            }
            public IeFacility Optionalfacility
            {
                get; internal set; 
            }
            public IeUserUser OptionaluserUser
            {
                get; internal set; 
            }
            public IeSsVersionIndicator OptionalssVersion
            {
                get; internal set; 
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                bool completed = false;
                while (!completed)
                {
                    if (this.Optionalfacility == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x1c))
                    {
                        var optionalfacility = new IeFacility();
                        optionalfacility.Decode(frame, cursor, context);
                        this.Optionalfacility = optionalfacility;
                    }
                    else if (this.OptionaluserUser == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x7e))
                    {
                        var optionaluserUser = new IeUserUser();
                        optionaluserUser.Decode(frame, cursor, context);
                        this.OptionaluserUser = optionaluserUser;
                    }
                    else if (this.OptionalssVersion == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x7f))
                    {
                        var optionalssVersion = new IeSsVersionIndicator();
                        optionalssVersion.Decode(frame, cursor, context);
                        this.OptionalssVersion = optionalssVersion;
                    }
                    else if (this.Optionalcause == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x08))
                    {
                        var optionalcause = new IeCause();
                        optionalcause.Decode(frame, cursor, context);
                        this.Optionalcause = optionalcause;
                    }
                    else if (this.OptionalsecondCause == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x08))
                    {
                        var optionalsecondCause = new IeCause();
                        optionalsecondCause.Decode(frame, cursor, context);
                        this.OptionalsecondCause = optionalsecondCause;
                    }
                    else
                    {
                        completed = true;
                    }
                }
            }
        }
    }
}
