using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Internal {
  [GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("Hang Up Report"), MessageAttribute( MessageIdentity.TupInternalHangUp ), ParentMessage( (int)InternalMessageType.HangUp, typeof( GenericInternalMessage ) ), Serializable ]
  public class InternalHangUp : GenericInternalMessage {
    protected InternalHangUp(MessageIdentity identity, Frame data) : base(identity, data) { }
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) { return InternalCreateMessage(manager, data, typeof(InternalHangUp)); }
    protected static Message CreateMessage(MessageIdentity identity, Frame data) { return new InternalHangUp(identity, data); }

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
      base.DecodeMessage(frame, cursor, context);
    }
  }
}
