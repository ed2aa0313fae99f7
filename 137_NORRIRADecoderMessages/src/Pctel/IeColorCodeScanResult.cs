namespace NORRIRA.Decoder.Messages.Pctel
{
  using System;
  using System.Text;
  using System.CodeDom.Compiler;
  using System.Xml.Serialization;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.DataModel;

  /// <summary>
  /// Includes the Results for each DCCH that is scanned. A scan on a single DCCH results
  /// in a single DCCH_ColorCodeScanResultEntry.
  /// </summary>
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeColorCodeScanResult
  {
    // members
    private IeAsn1DerLength           m_ieLength;
    private IeColorCodeScanSequence   m_optionalColorCodeScanList;

    // properties
    public IeAsn1DerLength IeLength
    {
      get {return m_ieLength;}
      internal set {m_ieLength = value;}
    }

    public IeColorCodeScanSequence OptionalColorCodeScanList
    {
      get {return m_optionalColorCodeScanList;}
      internal set {m_optionalColorCodeScanList = value;}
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
      if(IeLength.Value <= int.MaxValue)
      {
        cursor.PushBitLimit((int)IeLength.Value * 8);
      }
      else
      {
        return;
      }
      bool reiterate;
      try
      {
        reiterate = false;
        while(!reiterate)
        {
          // decode optional parameters
          if(    (OptionalColorCodeScanList == null
              && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, (byte)0xa0)))
          {
            IeColorCodeScanSequence optionalColorCodeScanList_ = new IeColorCodeScanSequence();
            optionalColorCodeScanList_.Decode(frame, cursor, context);

            OptionalColorCodeScanList = optionalColorCodeScanList_;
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
