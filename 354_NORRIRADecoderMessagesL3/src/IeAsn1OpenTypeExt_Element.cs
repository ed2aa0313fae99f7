namespace NORRIRA.Decoder.Messages.L3
{
  [System.Serializable]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeAsn1OpenTypeExt_Element
  {
    public byte bOpt {get; internal set;}
    public global::NORRIRA.Decoder.Messages.L3.IeAsn1OpenType OptionalopenType {get; internal set;}
    public void Decode(
      global::NORRIRA.DataModel.DataFrame frame, 
      global::NORRIRA.DataModel.Cursor cursor, 
      global::NORRIRA.Decoder.Framework.DecoderContext context, 
      byte bOpt)
    {
      this.bOpt = bOpt;
      if (bOpt == 1)
      {
        global::NORRIRA.Decoder.Messages.L3.IeAsn1OpenType openType = new global::NORRIRA.Decoder.Messages.L3.IeAsn1OpenType();
        openType.Decode(frame, cursor, context);
        OptionalopenType = openType;
      }
    }
  }
}
