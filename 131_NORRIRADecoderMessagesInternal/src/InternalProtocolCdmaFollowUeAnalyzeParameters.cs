using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Internal {
  [GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName( "CDMA Follow UE Analyze Parameters" ), MessageAttribute( MessageIdentity.TupInternalProtocolCdmaFollowUeAnalyzeParameter ), ParentMessage( (int)InternalMessageType.ProtocolCdmaFollowUeAnalyzeParameters, typeof( GenericInternalMessage ) ), Serializable ]
  public class InternalProtocolCdmaFollowUeAnalyzeParameters : GenericInternalMessage {
    IeCdmaFollowUeAnalyzeParametersCommonIe msgContentField;
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) { return InternalCreateMessage(manager, data, typeof(InternalProtocolCdmaFollowUeAnalyzeParameters)); }
    protected static Message CreateMessage(MessageIdentity identity, Frame data) { return new InternalProtocolCdmaFollowUeAnalyzeParameters(identity, data); }
    protected InternalProtocolCdmaFollowUeAnalyzeParameters(MessageIdentity identity, Frame data) : base(identity, data) { }
    public IeCdmaFollowUeAnalyzeParametersCommonIe MsgContent { get { return msgContentField; } internal set { msgContentField = value; } }

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
      base.DecodeMessage(frame, cursor, context);
      var subentry = new IeCdmaFollowUeAnalyzeParametersCommonIe();
      subentry.Decode(frame, cursor, context);
      MsgContent = subentry;
    }
  }
}
