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
    /// Represents an 3GPP Core Network Start DTMF Reject Message.
    /// </summary>
    [Serializable]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [MessageAttribute(MessageIdentity.CcStartDtmfReject)]
    [ParentMessageAttribute(new byte[] { (byte)L3MessageType.CcMessage, (byte)GsmCallControlMessageTypes.StartDtmfReject }, typeof(CcMessage))]
    [DisplayName("Start DTMF Reject")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class StartDtmfReject : CcMessage
    {
        

        protected static new Message IdentifyMessage(HierarchyManager manager,
                                                     Cursor cursor,
                                                     Frame data,
                                                     MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(StartDtmfReject));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new StartDtmfReject(identity, data);
        }

        protected StartDtmfReject(MessageIdentity identity, Frame data)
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
