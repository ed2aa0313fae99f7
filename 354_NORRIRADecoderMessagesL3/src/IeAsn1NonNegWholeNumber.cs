namespace NORRIRA.Decoder.Messages.L3
{
  [System.Serializable]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeAsn1NonNegWholeNumber
  {
    public byte bitValue {get; internal set;}

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Tagbit0
    {
      public void Decode(
        global::NORRIRA.DataModel.DataFrame frame, 
        global::NORRIRA.DataModel.Cursor cursor, 
        global::NORRIRA.Decoder.Framework.DecoderContext context)
      {
      }
    }
    public global::NORRIRA.Decoder.Messages.L3.IeAsn1NonNegWholeNumber.Tagbit0 Optionalbit0 {get; internal set;}
    public global::NORRIRA.Decoder.Messages.L3.IeAsn1Length Optionallen {get; internal set;}
    public uint value {get; internal set;}
    public void Decode(
      global::NORRIRA.DataModel.DataFrame frame, 
      global::NORRIRA.DataModel.Cursor cursor, 
      global::NORRIRA.Decoder.Framework.DecoderContext context)
    {
      bitValue = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      if (bitValue == 0)
      {
        global::NORRIRA.Decoder.Messages.L3.IeAsn1NonNegWholeNumber.Tagbit0 _Optionalbit0 = new global::NORRIRA.Decoder.Messages.L3.IeAsn1NonNegWholeNumber.Tagbit0();
        _Optionalbit0.Decode(frame, cursor, context);
        Optionalbit0 = _Optionalbit0;
        value = global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
      }
      else
      {
        global::NORRIRA.Decoder.Messages.L3.IeAsn1Length _Optionallen = new global::NORRIRA.Decoder.Messages.L3.IeAsn1Length();
        _Optionallen.Decode(frame, cursor, context);
        if (_Optionallen.len <= 32)
        {
          value = global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (int)_Optionallen.len);
        }
        else
        {
          throw new System.NotImplementedException("ASN.1 Normally small non-negative whole number of length > 32 bits no implemented.");
        }
      }
    }
  }
}
