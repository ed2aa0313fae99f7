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
    /// Represents an 3GPP Core Network Retrieve Acknowledge Message.
    /// </summary>
    [Serializable]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [MessageAttribute(MessageIdentity.CcRetrieveAcknowledge)]
    [ParentMessageAttribute(new byte[] { (byte)L3MessageType.CcMessage, (byte)GsmCallControlMessageTypes.RetrieveAcknowledge }, typeof(CcMessage))]
    [DisplayName("Retrieve Acknowledge")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class RetrieveAcknowledge : CcMessage
    {
        

        protected static new Message IdentifyMessage(HierarchyManager manager,
                                                     Cursor cursor,
                                                     Frame data,
                                                     MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RetrieveAcknowledge));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new RetrieveAcknowledge(identity, data);
        }

        protected RetrieveAcknowledge(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }



        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        	base.DecodeMessage(frame, cursor, context);
    }
}
}
