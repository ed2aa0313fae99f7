namespace NORRIRA.Decoder.Messages.Pctel
{
  using System;
  using System.Text;
  using System.CodeDom.Compiler;
  using System.Xml.Serialization;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.DataModel;

  /// <summary>
  /// A IeChannelFrequencyRegion contains a description of a single frequency region in a
  /// designated supported frequency band. Includes the starting and ending
  /// frequencies, starting and ending channels, the channel spacing, the bandwidth of
  /// each channel, the channel style (Flat or Tapered), and the channel modifier.
  /// </summary>
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeChannelFrequencyRegion
  {
    // members
    private IeAsn1DerLength    m_ieLength;
    private IeFrequencyType    m_optionalStartFrequency;
    private IeFrequencyType    m_optionalStopFrequency;
    private IeAsn1DerInteger   m_optionalStartChannel;
    private IeAsn1DerInteger   m_optionalStopChannel;
    private IeAsn1DerInteger   m_optionalChannelSpacing;
    private IeAsn1DerInteger   m_optionalBandwidth;
    private IeChannelStyleCode m_optionalChannelStyle;
    private IeAsn1DerInteger   m_optionalChannelModifier;

    // properties
    public IeAsn1DerLength IeLength
    {
      get {return m_ieLength;}
      internal set {m_ieLength = value;}
    }

    public IeFrequencyType OptionalStartFrequency
    {
      get {return m_optionalStartFrequency;}
      internal set {m_optionalStartFrequency = value;}
    }

    public IeFrequencyType OptionalStopFrequency
    {
      get {return m_optionalStopFrequency;}
      internal set {m_optionalStopFrequency = value;}
    }

    public IeAsn1DerInteger OptionalStartChannel
    {
      get {return m_optionalStartChannel;}
      internal set {m_optionalStartChannel = value;}
    }

    public IeAsn1DerInteger OptionalStopChannel
    {
      get {return m_optionalStopChannel;}
      internal set {m_optionalStopChannel = value;}
    }

    public IeAsn1DerInteger OptionalChannelSpacing
    {
      get {return m_optionalChannelSpacing;}
      internal set {m_optionalChannelSpacing = value;}
    }

    public IeAsn1DerInteger OptionalBandwidth
    {
      get {return m_optionalBandwidth;}
      internal set {m_optionalBandwidth = value;}
    }

    public IeChannelStyleCode OptionalChannelStyle
    {
      get {return m_optionalChannelStyle;}
      internal set {m_optionalChannelStyle = value;}
    }

    public IeAsn1DerInteger OptionalChannelModifier
    {
      get {return m_optionalChannelModifier;}
      internal set {m_optionalChannelModifier = value;}
    }

    /// <summary>
    /// Takes raw data from a DataFrame, inserts it into our members and allows us to
    /// make property-based getter calls on the raw data to retrieve structured data
    /// from it.
    /// </summary>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      // decode the IE partial length
      IeAsn1DerLength ie_length_iD_ = new IeAsn1DerLength();
      ie_length_iD_.Decode(frame, cursor, context);
      IeLength = ie_length_iD_;

      //
      // use IeLength.Value to control additional processing on remaining
      // IE content (not per ASN.1)
      //
      cursor.PushBitLimit((int)IeLength.Value * 8);
      try
      {
        bool reiterate = false;
        while(!reiterate)
        {
          // decode optional parameters
          if(    (OptionalStartFrequency == null
              && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (byte)0x80)))
          {
            IeFrequencyType optionalStartFrequency_ = new IeFrequencyType();
            optionalStartFrequency_.Decode(frame, cursor, context);

            OptionalStartFrequency = optionalStartFrequency_;
          }
          else if(    (OptionalStopFrequency == null
              && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (byte)0x81)))
          {
            IeFrequencyType optionalStopFrequency_ = new IeFrequencyType();
            optionalStopFrequency_.Decode(frame, cursor, context);

            OptionalStopFrequency = optionalStopFrequency_;
          }
          else if(    (OptionalStartChannel == null
              && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (byte)0x82)))
          {
            IeAsn1DerInteger optionalStartChannel_ = new IeAsn1DerInteger();
            optionalStartChannel_.Decode(frame, cursor, context);

            OptionalStartChannel = optionalStartChannel_;
          }
          else if(    (OptionalStopChannel == null
              && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (byte)0x83)))
          {
            IeAsn1DerInteger optionalStopChannel_ = new IeAsn1DerInteger();
            optionalStopChannel_.Decode(frame, cursor, context);

            OptionalStopChannel = optionalStopChannel_;
          }
          else if(    (OptionalChannelSpacing == null
              && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (byte)0x84)))
          {
            IeAsn1DerInteger optionalChannelSpacing_ = new IeAsn1DerInteger();
            optionalChannelSpacing_.Decode(frame, cursor, context);

            OptionalChannelSpacing = optionalChannelSpacing_;
          }
          else if(    (OptionalBandwidth == null
              && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (byte)0x85)))
          {
            IeAsn1DerInteger optionalBandwidth_ = new IeAsn1DerInteger();
            optionalBandwidth_.Decode(frame, cursor, context);

            OptionalBandwidth = optionalBandwidth_;
          }
          else if(    (OptionalChannelStyle == null
              && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (byte)0x86)))
          {
            IeChannelStyleCode optionalChannelStyle_ = new IeChannelStyleCode();
            optionalChannelStyle_.Decode(frame, cursor, context);

            OptionalChannelStyle = optionalChannelStyle_;
          }
          else if(    (OptionalChannelModifier == null
              && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (byte)0x87)))
          {
            IeAsn1DerInteger optionalChannelModifier_ = new IeAsn1DerInteger();
            optionalChannelModifier_.Decode(frame, cursor, context);

            OptionalChannelModifier = optionalChannelModifier_;
          }
          else
          {
            reiterate = true;
          }
        }
      }
       finally {cursor.PopBitLimit(); }
    }
  }
}
