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
    /// Represents an 3GPP Core Network Recall Message.
    /// </summary>
    [Serializable]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [MessageAttribute(MessageIdentity.CcRecall)]
    [ParentMessageAttribute(new byte[] { (byte)L3MessageType.CcMessage, (byte)GsmCallControlMessageTypes.Recall }, typeof(CcMessage))]
    [DisplayName("Recall")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Recall : CcMessage
    {
        

        protected static new Message IdentifyMessage(HierarchyManager manager,
                                                     Cursor cursor,
                                                     Frame data,
                                                     MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(Recall));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new Recall(identity, data);
        }

        protected Recall(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public IeRecallType recallType
        {
            get;
            internal set;
        }

        public IeFacility facility
        {
            get;
            internal set;
        }



        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        	base.DecodeMessage(frame, cursor, context);
        	IeRecallType ieRecallType = new IeRecallType();
        	ieRecallType.Decode(frame, cursor, context);
        	this.recallType = ieRecallType;
        	
        	IeFacility ieFacility = new IeFacility();
        	ieFacility.Decode(frame, cursor, context);
        	this.facility = ieFacility;
        	
    }
}
}
