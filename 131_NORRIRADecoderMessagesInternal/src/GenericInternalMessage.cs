using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Internal {
  [MessagePath("Mode Reports;Generic"), MessageAttribute(MessageIdentity.Internal_Generic), ParentMessage(0, typeof(DecodedMessage)), Serializable] public class GenericInternalMessage : DecodedMessage {
    private byte messageType;
    private ushort totalLength;
    public byte MessageType { get { return messageType; } private set { messageType = value; } }
    public ushort TotalLength { get { return totalLength; } private set { totalLength = value; } }
    /// <summary>
    /// The position in the frame where the payload starts
    /// </summary>
    public override int PayloadStart { get { return Context.PayloadStart; } set { Context.PayloadStart = value; } }
    // Identifies the message through the child type of the given root type and returns it
    public static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame frame, GenericInternalIdentificationContext context, Type rootType ) {
      if( context == null )
        throw new ArgumentNullException( "context" );
      var header = context.HeaderMessage != null ? manager.GetSpecificChildType( rootType ) : throw new ArgumentException( $"IdentifyMessage - Internal header is mandatory, calling type {rootType.ToString()}" );
      Message msg = header.Identify( manager, cursor, frame, context );
      if( msg != null ) {
        var result = msg as GenericInternalMessage;
        if( result != null )
          result.InitializeFromContext( context );
      }
      return msg;
    }

    [SuppressMessage( "Microsoft.Usage", "CA1801", Justification = "Parameters are not used but the signature must be this way" )]
    protected static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context ) {
      var dataFrame = frame as DataFrame;
      if( cursor == null )
        throw new ArgumentNullException( "cursor" );

      byte protocol = DataBitConverter.ToByteBigEndian( dataFrame.Data, cursor );
      cursor.BitPosition += 16;
      Message result = InternalIdentifyMessage( manager, frame, cursor, typeof( GenericInternalMessage ), context, (int)protocol );
      if( result == null ) { result = InternalCreateMessage( manager, dataFrame, typeof( GenericInternalMessage ) ); }
     
      return result;
    }
    protected static Message CreateMessage( MessageIdentity identity, Frame frame ) { return new GenericInternalMessage( identity, frame ); }
    protected GenericInternalMessage( MessageIdentity identity, Frame frame ) : base( identity, frame ) { }
    // This is the general message decode
    protected sealed override void DecodeMessage() {
      if( IsDecoded ) return;
      DataFrame frame = Frame as DataFrame;
      Cursor cursor = new Cursor<byte>( frame.Length, false );
      // The header decode
      Context.HeaderMessage.Context = Context;
      if( Context.HeaderMessage.TryDecodeMessage() ) {
        DecodeMessage( frame, cursor, Context );
        IsDecoded = true;
      }
    }
    /// <summary>
    /// Internal message decoding. Should be overridden by derived classes to decode the Internal message body. 
    /// </summary>
    /// <param name="frame">Frame on which this message resides</param>
    /// <param name="cursor">The current position in the frame</param>
    /// <param name="context">The context of the decoding</param>
    protected internal virtual void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context ) {
      cursor.BitPosition = PayloadStart;
      // Decode contents header. 
      MessageType = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
      TotalLength = DataBitConverter.ToUInt16BigEndian( frame.Data, cursor );
    }
    /// <summary>
    /// Set the context in this Message as needed
    /// </summary>
    public override void InitializeFromContext( MessageIdentificationContext msgIdContext ) {
      base.InitializeFromContext( msgIdContext );
      var context = msgIdContext as GenericInternalIdentificationContext;
      if( context != null ) { Context.HeaderMessage = (DecodedMessage)context.HeaderMessage; }
    }
  }
}
