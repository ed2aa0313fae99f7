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
    /// Represents an 3GPP Core Network Modify Reject Message.
    /// </summary>
    [Serializable]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [MessageAttribute(MessageIdentity.CcModifyReject)]
    [ParentMessageAttribute(new byte[] { (byte)L3MessageType.CcMessage, (byte)GsmCallControlMessageTypes.ModifyReject }, typeof(CcMessage))]
    [DisplayName("Modify Reject")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class ModifyReject : CcMessage
    {
        

        protected static new Message IdentifyMessage(HierarchyManager manager,
                                                     Cursor cursor,
                                                     Frame data,
                                                     MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(ModifyReject));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new ModifyReject(identity, data);
        }

        protected ModifyReject(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public IeBearerCapability bearerCapability
        {
            get;
            internal set;
        }

        public IeCause cause
        {
            get;
            internal set;
        }

        public IeLowLayerComp OptionallowLayerComp
        {
            get;
            internal set;
        }

        public IeHighLayerComp OptionalhighLayerComp
        {
            get;
            internal set;
        }



        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        	base.DecodeMessage(frame, cursor, context);
        	IeBearerCapability ieBearerCapability = new IeBearerCapability();
        	ieBearerCapability.Decode(frame, cursor, context);
        	this.bearerCapability = ieBearerCapability;
        	
        	IeCause ieCause = new IeCause();
        	ieCause.Decode(frame, cursor, context);
        	this.cause = ieCause;
        	
        	bool firstLoop = false;
        	while (!firstLoop)
        	{
        	    if (this.OptionallowLayerComp == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (uint)124))
        	    {
        	        IeLowLayerComp ie = new IeLowLayerComp();
        	        ie.Decode(frame, cursor, context);
        	        this.OptionallowLayerComp = ie;
        	        
        	      }
        	    else if (this.OptionalhighLayerComp == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (uint)125))
        	    {
        	        IeHighLayerComp ie = new IeHighLayerComp();
        	        ie.Decode(frame, cursor, context);
        	        this.OptionalhighLayerComp = ie;
        	        
        	      }
        	    else 
        	      {
        	        firstLoop = true;
        	      }
        	}
    }
}
}
