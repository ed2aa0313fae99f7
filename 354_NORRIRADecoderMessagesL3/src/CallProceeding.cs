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
    /// Represents an 3GPP Core Network Call Proceeding Message.
    /// </summary>
    [Serializable]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [MessageAttribute(MessageIdentity.CcCallProceeding)]
    [ParentMessageAttribute(new byte[] { (byte)L3MessageType.CcMessage, (byte)GsmCallControlMessageTypes.CallProceeding }, typeof(CcMessage))]
    [DisplayName("Call Proceeding")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class CallProceeding : CcMessage
    {
        

        protected static new Message IdentifyMessage(HierarchyManager manager,
                                                     Cursor cursor,
                                                     Frame data,
                                                     MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(CallProceeding));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new CallProceeding(identity, data);
        }

        protected CallProceeding(MessageIdentity identity, Frame data)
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

        public IeFacility Optionalfacility
        {
            get;
            internal set;
        }

        public IeProgressIndicator OptionalprogressIndicator
        {
            get;
            internal set;
        }

        public IeNasPriorityLevel OptionalpriorityGranted
        {
            get;
            internal set;
        }

        public IeNetworkCallControlCapabilities OptionalnetworkCallControlCapabilities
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
        	    else if (this.Optionalfacility == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (uint)28))
        	    {
        	        IeFacility ie = new IeFacility();
        	        ie.Decode(frame, cursor, context);
        	        this.Optionalfacility = ie;
        	        
        	      }
        	    else if (this.OptionalprogressIndicator == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (uint)30))
        	    {
        	        IeProgressIndicator ie = new IeProgressIndicator();
        	        ie.Decode(frame, cursor, context);
        	        this.OptionalprogressIndicator = ie;
        	        
        	      }
        	    else if (this.OptionalpriorityGranted == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, (uint)8))
        	    {
        	        IeNasPriorityLevel ie = new IeNasPriorityLevel();
        	        ie.Decode(frame, cursor, context);
        	        this.OptionalpriorityGranted = ie;
        	        
        	      }
        	    else if (this.OptionalnetworkCallControlCapabilities == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (uint)47))
        	    {
        	        IeNetworkCallControlCapabilities ie = new IeNetworkCallControlCapabilities();
        	        ie.Decode(frame, cursor, context);
        	        this.OptionalnetworkCallControlCapabilities = ie;
        	        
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
