using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel; using NORRIRA.Decoder.Framework; using NORRIRA.Decoder.Framework.MessageIdentification; using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Internal {
  [GeneratedCode( "EMPSL", "2.0 (C#.NET)" ), DisplayName( "Protocol Performance Report" ), MessageAttribute( MessageIdentity.TupInternalProtocolPerformance ), ParentMessage( (int)InternalMessageType.ProtocolPerformance, typeof( GenericInternalMessage ) ), Serializable ]
  public class InternalProtocolPerformance : GenericInternalMessage {
    uint timestampField;
    uint numBytesReceivedField;
    uint numBytesTransmittedField;
    protected static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context ) { return InternalCreateMessage( manager, data, typeof( InternalProtocolPerformance ) ); }
    protected static Message CreateMessage( MessageIdentity identity, Frame data ) { return new InternalProtocolPerformance( identity, data ); }
    protected InternalProtocolPerformance( MessageIdentity identity, Frame data ) : base( identity, data ) { }
    public uint Timestamp { get { return timestampField; } internal set { timestampField = value; } }
    public uint NumBytesReceived { get { return numBytesReceivedField; } internal set { numBytesReceivedField = value; } }
    public uint NumBytesTransmitted { get { return numBytesTransmittedField; } internal set { numBytesTransmittedField = value; } }
    protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context ) {
      base.DecodeMessage( frame, cursor, context );
      Timestamp = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
      NumBytesReceived = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
      NumBytesTransmitted = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
    }
  }
}
