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
    [MessageAttribute(MessageIdentity.CC_CONNECT_ACK)]
    [DisplayName("Connect Acknowledge")]
    [ParentMessage(new byte[] {(byte)0x03, (byte)0x0f}, typeof(CcMessage))]
    public class ConnectAcknowledge
        : CcMessage
    {
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(ConnectAcknowledge));
        }
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new ConnectAcknowledge(identity, data);
        }
        protected ConnectAcknowledge(MessageIdentity identity, Frame data)
            : base (identity, data)
        {

        }


        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        	
		}
    }
}
