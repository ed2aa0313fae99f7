using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [ParentMessage(new byte[]
    {
        8,
        17
    }, typeof(GmmMessage))]
    [Obfuscation(Exclude=true, Feature="renaming")]
    [DisplayName("P-TMSI Reallocation Complete")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.L3_GMM_P_TmsiReallocationComplete)]
    public class GmmPTmsiReallocationComplete : GmmMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(GmmPTmsiReallocationComplete));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new GmmPTmsiReallocationComplete(identity, data);
        }
        protected GmmPTmsiReallocationComplete(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
