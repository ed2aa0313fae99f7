namespace NORRIRA.Decoder.Messages.L3
{
  [System.Serializable]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeTimeRelation
  {
    public byte bOpt_gsmTime {get; internal set;}
    public uint gpsTOW {get; internal set;}
    public global::NORRIRA.Decoder.Messages.L3.IeGSMTime OptionalgsmTime {get; internal set;}
    public void Decode(
      global::NORRIRA.DataModel.DataFrame frame, 
      global::NORRIRA.DataModel.Cursor cursor, 
      global::NORRIRA.Decoder.Framework.DecoderContext context)
    {
      bOpt_gsmTime = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      gpsTOW = global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 23);
      if (bOpt_gsmTime == 1)
      {
        global::NORRIRA.Decoder.Messages.L3.IeGSMTime OptionalgsmTimeValue = new global::NORRIRA.Decoder.Messages.L3.IeGSMTime();
        OptionalgsmTimeValue.Decode(frame, cursor, context);
        OptionalgsmTime = OptionalgsmTimeValue;
      }
    }
  }
}
