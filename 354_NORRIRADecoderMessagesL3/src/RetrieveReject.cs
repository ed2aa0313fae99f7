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
    /// Represents an 3GPP Core Network Retrieve Reject Message.
    /// </summary>
    [Serializable]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [MessageAttribute(MessageIdentity.CcRetrieveReject)]
    [ParentMessageAttribute(new byte[] { (byte)L3MessageType.CcMessage, (byte)GsmCallControlMessageTypes.RetrieveReject }, typeof(CcMessage))]
    [DisplayName("Retrieve Reject")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class RetrieveReject : CcMessage
    {
        

        protected static new Message IdentifyMessage(HierarchyManager manager,
                                                     Cursor cursor,
                                                     Frame data,
                                                     MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RetrieveReject));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new RetrieveReject(identity, data);
        }

        protected RetrieveReject(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public IeCause cause
        {
            get;
            internal set;
        }



        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        	base.DecodeMessage(frame, cursor, context);
        	IeCause ieCause = new IeCause();
        	ieCause.Decode(frame, cursor, context);
        	this.cause = ieCause;
        	
    }
}
}
