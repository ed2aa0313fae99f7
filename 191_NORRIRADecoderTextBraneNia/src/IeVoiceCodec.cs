using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeVoiceCodec
  {
      public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeVoiceCodec ie, FormatData formatData, TextDecoderContext context)
      {
          formatData.AddField("Voice codec", "" + ie.Codec + " (" + CCVoiceCodecCapabilityListTable.Lookup(ie.Codec) + ")");
      }
      
      public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeVoiceCodec ie)
      {
          return "";
      }

      public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeVoiceCodec ie)
      {
          return "Voice codec";
      }
  }
}
