#region Using Directives

using System;
using System.Security.Permissions;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

#endregion

namespace NORRIRA.Decoder.Messages
{
    namespace Quavilor
    {
        [Serializable]
        [Message(QuavilorMessageIdentity.EdgeBasicInfoMessage)]
        [ParentMessage(new byte[] { 3, 10 }, typeof(QuavilorMessage))]
        [DisplayName("EDGE Basic Info Message")]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class QuavilorEdgeBasicInfoMessage : QuavilorMessage
        {
            #region Methods

            protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
            {
                return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorEdgeBasicInfoMessage));
            }

            protected new static Message CreateMessage(MessageIdentity identity, Frame data)
            {
                return new QuavilorEdgeBasicInfoMessage(identity, data);
            }

            protected QuavilorEdgeBasicInfoMessage(MessageIdentity identity, Frame data)
                : base(identity, data)
            {
            }

            protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                base.DecodeMessage(frame, cursor, context);
            }

            #endregion
        }
    }
}
