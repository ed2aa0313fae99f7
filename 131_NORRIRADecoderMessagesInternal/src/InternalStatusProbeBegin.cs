using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Internal {
  [GeneratedCode( "EMPSL", "2.0 (C#.NET)" ), DisplayName( "Status Probe Begin" ), MessagePath( "Debug;Internal" ), MessageAttribute( MessageIdentity.TupInternalStatusProbeBegin ), ParentMessage( (int)InternalMessageType.StatusProbeBegin, typeof( GenericInternalMessage ) ), Serializable ]
  public class InternalStatusProbeBegin : GenericInternalMessage {
    public override bool Internal { get { return true; } }
    protected static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context ) { return InternalCreateMessage( manager, data, typeof( InternalStatusProbeBegin ) ); }
    protected static Message CreateMessage( MessageIdentity identity, Frame data ) { return new InternalStatusProbeBegin( identity, data ); }
    protected InternalStatusProbeBegin( MessageIdentity identity, Frame data ) : base( identity, data ) { }
    protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context ) { base.DecodeMessage( frame, cursor, context ); }
  }
}
