using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Represents an 3GPP Core Network CC-Establishment Confirmed Message.
    /// </summary>
    [Serializable]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [MessageAttribute(MessageIdentity.CcCcEstablishmentConfirmed)]
    [ParentMessageAttribute(new byte[] { (byte)L3MessageType.CcMessage, (byte)GsmCallControlMessageTypes.CcEstablishmentConfirmed }, typeof(CcMessage))]
    [DisplayName("CC-Establishment Confirmed")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class CcEstablishmentConfirmed : CcMessage
    {
        

        protected static new Message IdentifyMessage(HierarchyManager manager,
                                                     Cursor cursor,
                                                     Frame data,
                                                     MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(CcEstablishmentConfirmed));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new CcEstablishmentConfirmed(identity, data);
        }

        protected CcEstablishmentConfirmed(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public IeRepeatIndicator OptionalrepeatIndicator
        {
            get;
            internal set;
        }

        public IeBearerCapability OptionalbearerCapability1
        {
            get;
            internal set;
        }

        public IeBearerCapability OptionalbearerCapability2
        {
            get;
            internal set;
        }

        public IeCause Optionalcause
        {
            get;
            internal set;
        }

        public IeSupportedCodecList OptionalsupportedCodecs
        {
            get;
            internal set;
        }



        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        	base.DecodeMessage(frame, cursor, context);
        	bool firstLoop = false;
        	while (!firstLoop)
        	{
        	    if (this.OptionalrepeatIndicator == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, (uint)13))
        	    {
        	        IeRepeatIndicator ie = new IeRepeatIndicator();
        	        ie.Decode(frame, cursor, context);
        	        this.OptionalrepeatIndicator = ie;
        	        
        	      }
        	    else if (this.Optionalcause == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (uint)8))
        	    {
        	        IeCause ie = new IeCause();
        	        ie.Decode(frame, cursor, context);
        	        this.Optionalcause = ie;
        	        
        	      }
        	    else if (this.OptionalsupportedCodecs == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (uint)64))
        	    {
        	        IeSupportedCodecList ie = new IeSupportedCodecList();
        	        ie.Decode(frame, cursor, context);
        	        this.OptionalsupportedCodecs = ie;
        	        
        	      }
        	    else if (this.OptionalbearerCapability1 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (uint)4))
        	    {
        	        IeBearerCapability ie = new IeBearerCapability();
        	        ie.Decode(frame, cursor, context);
        	        this.OptionalbearerCapability1 = ie;
        	        
        	      }
        	    else if (this.OptionalbearerCapability2 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (uint)4))
        	    {
        	        IeBearerCapability ie = new IeBearerCapability();
        	        ie.Decode(frame, cursor, context);
        	        this.OptionalbearerCapability2 = ie;
        	        
        	      }
        	    else 
        	      {
        	        firstLoop = true;
        	      }
        	}
    }
}
}
