using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeDciInformationItem
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeDciInformationItem ie, FormatData formatData, TextDecoderContext context)
    {
      if (ie.OptionalVersion1 != null)
        ie.OptionalVersion1.FormatIE(formatData, context);
      if (ie.OptionalVersion2 != null)
        ie.OptionalVersion2.FormatIE(formatData, context);
      if (ie.OptionalVersion3 == null)
        return;
      formatData.BeginIE(ie.OptionalVersion3.GetName(), (object) ie.OptionalVersion3.GetValueText());
      ie.OptionalVersion3.FormatIE(formatData, context);
      formatData.EndIE();
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeDciInformationItem ie)
    {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeDciInformationItem ie)
    {
      return "Dci information";
    }
  }
}
