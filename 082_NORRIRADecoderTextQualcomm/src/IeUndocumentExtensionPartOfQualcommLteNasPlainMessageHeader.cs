using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeUndocumentExtensionPartOfQualcommLteNasPlainMessageHeader
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeUndocumentExtensionPartOfQualcommLteNasPlainMessageHeader ie, FormatData formatData, TextDecoderContext context)
    {
      if (ie.OptionalSkipOneByte == null)
        return;
      formatData.BeginIE(ie.OptionalSkipOneByte.GetName(), (object) ie.OptionalSkipOneByte.GetValueText());
      ie.OptionalSkipOneByte.FormatIE(formatData, context);
      formatData.EndIE();
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeUndocumentExtensionPartOfQualcommLteNasPlainMessageHeader ie)
    {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeUndocumentExtensionPartOfQualcommLteNasPlainMessageHeader ie)
    {
      return "Undocument extension part of Qualcomm LTE NAS plain message header";
    }
  }
}
