namespace NORRIRA.Decoder.Messages.Pctel
{
  using System;
  using System.Text;
  using System.CodeDom.Compiler;
  using System.Xml.Serialization;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.DataModel;

  /// <summary>
  /// Entry that identifies a erros BCCH code by network name and error code
  /// </summary>
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeI_ErrorReportEntry
  {
    // members
    private IeAsn1DerLength        m_ieLength;
    private IeAsn1DerPrintableString m_optionalBcchMessageCode;
    private IeAsn1DerInteger       m_optionalErrorCode;

    // properties
    public IeAsn1DerLength IeLength
    {
      get {return m_ieLength;}
      internal set {m_ieLength = value;}
    }

    public IeAsn1DerPrintableString OptionalBcchMessageCode
    {
      get {return m_optionalBcchMessageCode;}
      internal set {m_optionalBcchMessageCode = value;}
    }

    public IeAsn1DerInteger OptionalErrorCode
    {
      get {return m_optionalErrorCode;}
      internal set {m_optionalErrorCode = value;}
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
          if(    (OptionalBcchMessageCode == null
              && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (byte)0x80)))
          {
            IeAsn1DerPrintableString optionalBcchMessageCode_ = new IeAsn1DerPrintableString();
            optionalBcchMessageCode_.Decode(frame, cursor, context);

            OptionalBcchMessageCode = optionalBcchMessageCode_;
          }
          else if(    (OptionalErrorCode == null
              && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (byte)0x81)))
          {
            IeAsn1DerInteger optionalErrorCode_ = new IeAsn1DerInteger();
            optionalErrorCode_.Decode(frame, cursor, context);

            OptionalErrorCode = optionalErrorCode_;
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
