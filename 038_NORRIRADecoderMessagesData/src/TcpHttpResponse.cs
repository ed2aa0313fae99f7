using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Messages.Data
{
#line hidden
    [MessageAttribute(MessageIdentity.TcpHttpResponse)]
    [ParentMessage(2, typeof(HttpMessage))]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("HTTP Response")]
#line default
    public class TcpHttpResponse : HttpMessage
    {
#line hidden

#line default
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
        {
            // Default Message Content Signature Implementation
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TcpHttpResponse));
        }

        protected static new Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
        {
            return new TcpHttpResponse(identity, data);
        }

        protected TcpHttpResponse(MessageIdentity identity, DataModel.Frame data) : 
                base(identity, data)
        {
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
                base.DecodeMessage(frame, cursor, context);
        }
    }
}
