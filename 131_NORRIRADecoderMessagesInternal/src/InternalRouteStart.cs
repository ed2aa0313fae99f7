using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Internal {
  [GeneratedCode( "EMPSL", "2.0 (C#.NET)" ), DisplayName( "Route Start" ), MessageAttribute( MessageIdentity.TupInternalRouteStart ), ParentMessage( (ushort)InternalMessageType.RouteStart, typeof( GenericInternalMessage ) ), Serializable ]
  public class InternalRouteStart : GenericInternalMessage {
    protected static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context ) { return InternalCreateMessage( manager, data, typeof( InternalRouteStart ) ); }
    protected static Message CreateMessage( MessageIdentity identity, Frame data ) { return new InternalRouteStart( identity, data ); }
    protected InternalRouteStart( MessageIdentity identity, Frame data ) : base( identity, data ) { }
    protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context ) { base.DecodeMessage( frame, cursor, context ); }
  }
}
