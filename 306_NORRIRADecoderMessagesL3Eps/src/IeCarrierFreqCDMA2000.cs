using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
  // ----------------------------------------------------------------------
  // DESCRIPTION: TS 36.331 - CarrierFreqCDMA2000 
  //               see 6.3.6 : INFORMATION ELEMENT DEFINITIONS 
  //
  // ======================================================================
  [Serializable]
  [GeneratedCode("EMPSL","2.0 (C#.NET)")]
  public class IeCarrierFreqCDMA2000
  {
    byte _extensionBit0;
    Nullable<BandclassCDMA2000> _optionalbandClass;
    IeAsn1PerSemiConstrainedWholeNumber _optionalbandClassExtension;
    IeARFCN_ValueCDMA2000 _arfcn;
    /// <summary> 
    /// <para>
    /// extension marker
    /// </para></summary>
    public byte extensionBit0
    {
      get { return _extensionBit0; }
      internal set { _extensionBit0 = value; }
    }
    /// <summary> 
    /// <para>
    /// bandClass Type

    /// LookupCode:BandclassCDMA2000
    /// </para></summary>
    public Nullable<BandclassCDMA2000> OptionalbandClass
    {
      get { return _optionalbandClass; }
      internal set { _optionalbandClass = value; }
    }
    /// <summary> 
    /// <para>
    /// bandClassExtension Type

    /// </para></summary>
    public IeAsn1PerSemiConstrainedWholeNumber OptionalbandClassExtension
    {
      get { return _optionalbandClassExtension; }
      internal set { _optionalbandClassExtension = value; }
    }
    /// <summary> 
    /// <para>
    /// arfcn Type

    /// </para></summary>
    public IeARFCN_ValueCDMA2000 arfcn
    {
      get { return _arfcn; }
      internal set { _arfcn = value; }
    }
    // Methods
    /// <summary> 
    /// Decode the IE from bytes
    /// </summary>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    { 
      // Sequence (3GPP TS 36.331) Decode Extension Marker
      extensionBit0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);

      // Extensible enumeration: Decode extension value or ENUMERATED BandclassCDMA2000
      if(extensionBit0 != 0)
      {
        OptionalbandClassExtension = new IeAsn1PerSemiConstrainedWholeNumber();
        OptionalbandClassExtension.Decode(frame,cursor,context);
      }
      else
      {
        int enumValue = (int)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,5);
        OptionalbandClass = (BandclassCDMA2000)enumValue;
      }
      // Sequence-Up (3GPP TS 36.331) Decode ARFCN-ValueCDMA2000
      var tempData_1 = new IeARFCN_ValueCDMA2000();
      tempData_1.Decode(frame, cursor, context);
      arfcn = tempData_1;
    }
  }
}
