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
    [MessageAttribute(MessageIdentity.CC_FACILITY)]
    [DisplayName("Facility")]
    [ParentMessage(new byte[] {(byte)0x03, (byte)0x3a}, typeof(CcMessage))]
    public class Facility
        : CcMessage
    {
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(Facility));
        }
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new Facility(identity, data);
        }
        protected Facility(MessageIdentity identity, Frame data)
            : base (identity, data)
        {

        }


        public IeFacility facility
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
		
        	var facility = new IeFacility();
		facility.Decode(frame, cursor, context);
		this.facility = facility;
            
            if (context.Direction == MessageDirection.MobileOriginating)
            {
                TagMS_TO_NW mS_TO_NWTag = new TagMS_TO_NW();
                mS_TO_NWTag.Decode(frame, cursor, context);
                this.OptionalMS_TO_NW = mS_TO_NWTag;
                    
            }
	    }

        //A choice block is encoded in this way when some interface must select the particular block through an attribute,
        //(e.g. L3 message direction or PS Ring Mode) instead of relying on information element identifier.
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagMS_TO_NW
        {
            public IeSsVersionIndicator OptionalssVersion
            {
                get; internal set; 
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                bool completed = false;
                while (!completed)
                {
                    if (this.OptionalssVersion == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x7f))
                    {
                        var optionalssVersion = new IeSsVersionIndicator();
                        optionalssVersion.Decode(frame, cursor, context);
                        this.OptionalssVersion = optionalssVersion;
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
