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
    /// Represents an 3GPP Core Network Hold Acknowledge Message.
    /// </summary>
    [Serializable]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [MessageAttribute(MessageIdentity.CcHoldAcknowledge)]
    [ParentMessageAttribute(new byte[] { (byte)L3MessageType.CcMessage, (byte)GsmCallControlMessageTypes.HoldAcknowledge }, typeof(CcMessage))]
    [DisplayName("Hold Acknowledge")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HoldAcknowledge : CcMessage
    {
        

        protected static new Message IdentifyMessage(HierarchyManager manager,
                                                     Cursor cursor,
                                                     Frame data,
                                                     MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HoldAcknowledge));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HoldAcknowledge(identity, data);
        }

        protected HoldAcknowledge(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }



        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        	base.DecodeMessage(frame, cursor, context);
    }
}
}
