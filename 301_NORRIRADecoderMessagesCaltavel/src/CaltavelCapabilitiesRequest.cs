using System;
using System.Text;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Caltavel
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Capabilities Request")]
    [ParentMessage(new ushort[] {0x0037, 0x0032}, typeof(CaltavelMessage))]
    [Message((MessageIdentity)0x0000D70C)]
    [MessagePath("Mode Reports;Caltavel")]
    public class CaltavelCapabilitiesRequest : CaltavelMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(CaltavelCapabilitiesRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new CaltavelCapabilitiesRequest(identity, data);
        }

        protected CaltavelCapabilitiesRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
