namespace NORRIRA.Decoder.Messages.L3
{
  [System.Serializable]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeSystemInfoAssistData_R98_ExpOTD
  {
    public global::NORRIRA.Decoder.Messages.L3.IeSeqOfSystemInfoAssistBTS_R98_ExpOTD SystemInfoAssistListR98_ExpOTD {get; internal set;}
    public void Decode(
      global::NORRIRA.DataModel.DataFrame frame, 
      global::NORRIRA.DataModel.Cursor cursor, 
      global::NORRIRA.Decoder.Framework.DecoderContext context)
    {
      global::NORRIRA.Decoder.Messages.L3.IeSeqOfSystemInfoAssistBTS_R98_ExpOTD SystemInfoAssistListR98_ExpOTDValue = new global::NORRIRA.Decoder.Messages.L3.IeSeqOfSystemInfoAssistBTS_R98_ExpOTD();
      SystemInfoAssistListR98_ExpOTDValue.Decode(frame, cursor, context);
      SystemInfoAssistListR98_ExpOTD = SystemInfoAssistListR98_ExpOTDValue;
    }
  }
}
