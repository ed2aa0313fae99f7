/*
 * Decodes the trace-response layer of VIA ETS messages, which is a 16-bit little-endian trace id
 * that follows the base response header. During identification, IdentifyMessage reads that id,
 * records where the payload begins, and passes the id to the framework to choose a concrete trace
 * message. Subclasses such as ViaCpFreqChannelTraceRsp name their own id in ParentMessage.
 */
using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Messages.VIA
{
  [Serializable]
  [Message( default(MessageIdentity) ),
  MessagePathAttribute( "Mode Reports;VIA" ),
  ParentMessage( 100, typeof(VIAEtsResponseMessage) )]
  public class VIAEtsCpTraceResponseMessage : VIAEtsResponseMessage
  {
    private ushort m_traceId;

    public ushort TraceId
    {
      get { return m_traceId; }
      internal set { m_traceId = value; }
    }

    protected internal override void DecodeMessage( NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context )
    {
      // The base header must be consumed first, so that the cursor is on the trace id when it is
      // read.
      base.DecodeMessage( frame, cursor, context );

      this.TraceId = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );
    }

    [SuppressMessage( "Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way" )]
    [SuppressMessage( "Microsoft.Usage", "CA1801", Justification = "Parameter context not needed but signature must be this way" )]
    protected static NORRIRA.DataModel.Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context )
    {
      DataFrame dataFrame = frame as DataFrame;

      if ( cursor != null )
      {
        int traceId = DataBitConverter.ToUInt16LittleEndian( dataFrame.Data, cursor );
        // This is taken after the id is read, so PayloadStart points just past the 16-bit trace id
        // rather than at it.
        context.PayloadStart = cursor.BitPosition;
        return DecodedMessage.InternalIdentifyMessage( manager, frame, cursor, typeof(VIAEtsCpTraceResponseMessage), context, traceId );
      }

      throw new ArgumentNullException( "frame" );
    }

    
    /// <summary>
    /// The constructor is protected, so instances are built through this static factory.
    /// </summary>
    protected static NORRIRA.DataModel.Message CreateMessage( MessageIdentity identity, Frame frame )
    {
      return new VIAEtsCpTraceResponseMessage( identity, frame );
    }

    protected VIAEtsCpTraceResponseMessage( MessageIdentity identity, Frame frame )
      : base( identity, frame )
    {
    }
  }
}
