using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility; 
 
namespace NORRIRA.Decoder.Messages.Internal
{
    [Serializable]
    [ParentMessage(0x0, typeof(InternalCommonMessage))]
    [Message(MessageIdentity.Autel_AtCommand_AtCommandResponseReport)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("AT Command/Response Report")]
    public class AtCommandResponseReport: InternalCommonMessage
    {  
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(AtCommandResponseReport));
        }
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new AtCommandResponseReport(identity, data);
        }
        protected AtCommandResponseReport(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        private byte m_type;
        private IeLength8AsciiString_8bit m_optional_Ver0at_String;
        public byte Type
        {
            get
            {
                return this.m_type;
            }
            internal set
            {
                this.m_type = value;
            }
        }
        public IeLength8AsciiString_8bit OptionalVer0atString
        {
            get
            {
                return this.m_optional_Ver0at_String;
            }
            internal set
            {
                this.m_optional_Ver0at_String = value;
            }
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            Type = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            switch (Type)
            {
                case 0:
                    IeLength8AsciiString_8bit local_Optional_Ver0at_String = new IeLength8AsciiString_8bit();
                    local_Optional_Ver0at_String.Decode(frame, cursor, context);
                    this.OptionalVer0atString = local_Optional_Ver0at_String;
                    break;
            }
        }
    }
}
