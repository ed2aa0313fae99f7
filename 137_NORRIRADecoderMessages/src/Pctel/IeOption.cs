namespace NORRIRA.Decoder.Messages.Pctel
{
  using System;
  using System.Text;
  using System.CodeDom.Compiler;
  using System.Xml.Serialization;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.DataModel;

  /// <summary>
  /// Contains the Option to Change and the new Protocol code and/or Band.
  /// </summary>
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeOption
  {
    // members
    private IeAsn1DerLength m_ieLength;
    private IeOptionCode    m_optionalOption;
    private IeProtocolCode  m_optionalProtocol;
    private IeBandCode      m_optionalBand;

    // properties
    public IeAsn1DerLength IeLength
    {
      get {return m_ieLength;}
      internal set {m_ieLength = value;}
    }

    public IeOptionCode OptionalOption
    {
      get {return m_optionalOption;}
      internal set {m_optionalOption = value;}
    }

    public IeProtocolCode OptionalProtocol
    {
      get {return m_optionalProtocol;}
      internal set {m_optionalProtocol = value;}
    }

    public IeBandCode OptionalBand
    {
      get {return m_optionalBand;}
      internal set {m_optionalBand = value;}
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
          if(    (OptionalOption == null
              && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (byte)0x80)))
          {
            IeOptionCode optionalOption_ = new IeOptionCode();
            optionalOption_.Decode(frame, cursor, context);

            OptionalOption = optionalOption_;
          }
          else if(    (OptionalProtocol == null
              && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (byte)0x81)))
          {
            IeProtocolCode optionalProtocol_ = new IeProtocolCode();
            optionalProtocol_.Decode(frame, cursor, context);

            OptionalProtocol = optionalProtocol_;
          }
          else if(    (OptionalBand == null
              && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (byte)0x82)))
          {
            IeBandCode optionalBand_ = new IeBandCode();
            optionalBand_.Decode(frame, cursor, context);

            OptionalBand = optionalBand_;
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
