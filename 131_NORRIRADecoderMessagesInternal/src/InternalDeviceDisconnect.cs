using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Internal {
  [GeneratedCode( "EMPSL", "2.0 (C#.NET)" ), DisplayName( "Device Disconnect Report" ), MessagePath( "Debug;Internal" ), MessageAttribute( MessageIdentity.TupInternalDeviceDisconnect ), ParentMessage( (ushort)InternalMessageType.DeviceDisconnect, typeof( GenericInternalMessage ) ), Serializable ]
  public class InternalDeviceDisconnect : GenericInternalMessage {
    byte disconnectCauseField;
    public override bool Internal { get { return true; } }
    protected static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context ) { return InternalCreateMessage( manager, data, typeof( InternalDeviceDisconnect ) ); }
    protected static Message CreateMessage( MessageIdentity identity, Frame data ) { return new InternalDeviceDisconnect( identity, data ); }
    protected InternalDeviceDisconnect( MessageIdentity identity, Frame data ) : base( identity, data ) { }
    public byte DisconnectCause { get { return disconnectCauseField; } internal set { disconnectCauseField = value; } }

    protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context ) {
      base.DecodeMessage( frame, cursor, context );
      DisconnectCause = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
    }
  }
}
