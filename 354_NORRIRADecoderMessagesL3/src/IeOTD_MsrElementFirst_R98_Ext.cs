namespace NORRIRA.Decoder.Messages.L3
{
  [System.Serializable]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeOTD_MsrElementFirst_R98_Ext
  {
    public byte bOpt_otd_FirstSetMsrs_R98_Ext {get; internal set;}
    public global::NORRIRA.Decoder.Messages.L3.IeSeqOfOTD_FirstSetMsrs_R98_Ext Optionalotd_FirstSetMsrs_R98_Ext {get; internal set;}
    public void Decode(
      global::NORRIRA.DataModel.DataFrame frame, 
      global::NORRIRA.DataModel.Cursor cursor, 
      global::NORRIRA.Decoder.Framework.DecoderContext context)
    {
      bOpt_otd_FirstSetMsrs_R98_Ext = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      if (bOpt_otd_FirstSetMsrs_R98_Ext == 1)
      {
        global::NORRIRA.Decoder.Messages.L3.IeSeqOfOTD_FirstSetMsrs_R98_Ext Optionalotd_FirstSetMsrs_R98_ExtValue = new global::NORRIRA.Decoder.Messages.L3.IeSeqOfOTD_FirstSetMsrs_R98_Ext();
        Optionalotd_FirstSetMsrs_R98_ExtValue.Decode(frame, cursor, context);
        Optionalotd_FirstSetMsrs_R98_Ext = Optionalotd_FirstSetMsrs_R98_ExtValue;
      }
    }
  }
}
