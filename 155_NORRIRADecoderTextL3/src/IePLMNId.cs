namespace NORRIRA.Decoder.Text.L3
{
  using NORRIRA.Decoder.Framework.Text;
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IePLMNId
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePLMNId ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("Length", ie.Length);
      formatData.BeginIE(IePlmnIdentity.GetName(ie.id), IePlmnIdentity.GetValueText(ie.id));
      IePlmnIdentity.FormatIE(ie.id, formatData, context);
      formatData.EndIE();
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePLMNId ie)
    {
      return string.Empty;
    }
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IePLMNId ie)
    {
      return "PLMNId";
    }
  }
}
