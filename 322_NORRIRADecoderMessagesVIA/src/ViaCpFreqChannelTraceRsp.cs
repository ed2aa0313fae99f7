/*
 * Decodes the CP frequency channel trace response, which is registered under
 * VIAEtsCpTraceResponseMessage with key 513. Identification reads nothing more and only asks the
 * framework for an instance of this type. Decoding lets the base classes consume their header and
 * trace id, then reads five 32-bit little-endian fields in a fixed order. The properties have
 * internal setters, so only code in this assembly fills them.
 */
using System;
using System.ComponentModel;


using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.VIA
{
  [Serializable]
  [Message( MessageIdentity.VIAEtsCpFreqChannelTraceRsp ),
  DisplayName( "CP Freq Channel Trace Response" ),
  System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
  [ParentMessage( 513, typeof( VIAEtsCpTraceResponseMessage ) )]
  public class ViaCpFreqChannelTraceRsp : VIAEtsCpTraceResponseMessage
  {
    private uint m_systemTime;
    private uint m_Path;
    private uint m_Band;
    /// <summary>
    /// Channel is the only signed field, and it is read with ToInt32LittleEndian rather than an
    /// unsigned converter.
    /// </summary>
    private int m_Channel;
    private uint m_System;

    /// <summary>
    /// This hides the base IdentifyMessage, which would read another trace id. This version
    /// consumes nothing from the cursor before creation.
    /// </summary>
    protected static new NORRIRA.DataModel.Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
    {
      return DecodedMessage.InternalCreateMessage( manager, data, typeof( ViaCpFreqChannelTraceRsp ) );
    }

    protected static new NORRIRA.DataModel.Message CreateMessage( MessageIdentity identity, Frame data )
    {
      return new ViaCpFreqChannelTraceRsp( identity, data );
    }

    protected ViaCpFreqChannelTraceRsp( MessageIdentity identity, Frame data ) : base( identity, data )
    {
    }

    public uint SystemTime
    {
      get { return m_systemTime; }
      internal set { m_systemTime = value; }
    }

    public uint Path
    {
      get { return m_Path; }
      internal set { m_Path = value; }
    }

    public uint Band
    {
      get { return m_Band; }
      internal set
      {
        m_Band = value;
      }
    }

    public int Channel
    {
      get { return m_Channel; }
      internal set { m_Channel = value; }
    }

    public uint System
    {
      get { return m_System; }
      internal set
      {
        m_System = value;
      }
    }

    internal protected override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
    {
      // The base call consumes the ETS response header and the 16-bit trace id before the fields
      // below are read.
      base.DecodeMessage( frame, cursor, context );

      // The five reads take 20 bytes back to back from the same cursor, so their order must match
      // the payload layout. Swapping any two would assign the wrong values to every later field.
      this.SystemTime = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
      this.Path = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
      this.Band = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
      this.Channel = DataBitConverter.ToInt32LittleEndian( frame.Data, cursor );
      this.System = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
    }
  }
}
