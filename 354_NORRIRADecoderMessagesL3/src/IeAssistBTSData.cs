namespace NORRIRA.Decoder.Messages.L3
{
  [System.Serializable]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeAssistBTSData
  {
    // Names of the values of timeSlotScheme (ASN.1 order) that 155's text formatter compares it with.
    public static class timeSlotSchemeType { public const byte equalLength = 0, variousLength = 1; }
    public byte bOpt_calcAssistanceBTS {get; internal set;}
    public byte bsic {get; internal set;}
    public byte multiFrameOffset {get; internal set;}
    public byte timeSlotScheme {get; internal set;}
    public ushort roughRTD {get; internal set;}
    public global::NORRIRA.Decoder.Messages.L3.IeCalcAssistanceBTS OptionalcalcAssistanceBTS {get; internal set;}
    public void Decode(
      global::NORRIRA.DataModel.DataFrame frame, 
      global::NORRIRA.DataModel.Cursor cursor, 
      global::NORRIRA.Decoder.Framework.DecoderContext context)
    {
      bOpt_calcAssistanceBTS = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      bsic = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
      multiFrameOffset = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
      timeSlotScheme = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      roughRTD = (ushort)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
      if (bOpt_calcAssistanceBTS == 1)
      {
        global::NORRIRA.Decoder.Messages.L3.IeCalcAssistanceBTS OptionalcalcAssistanceBTSValue = new global::NORRIRA.Decoder.Messages.L3.IeCalcAssistanceBTS();
        OptionalcalcAssistanceBTSValue.Decode(frame, cursor, context);
        OptionalcalcAssistanceBTS = OptionalcalcAssistanceBTSValue;
      }
    }
  }
}
