using System.Text;
using System.Linq;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
 [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
 public static class IeMultipleTbfUplinkAssignment_GPRS_Mode
 {
 public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMultipleTbfUplinkAssignment_GPRS_Mode ie, FormatData formatData, TextDecoderContext context)
 {
   if(ie.OptionalCH_CODE != null)
   {
    formatData.AddField("CHANNEL_CODING_COMMAND", string.Format("({0}) {1}", ie.OptionalCH_CODE.CHANNEL_CODING_COMMAND, CHANNEL_CODING_COMMANDTable.Lookup(ie.OptionalCH_CODE.CHANNEL_CODING_COMMAND)));
   }
   formatData.AddField("TLLI_BLOCK_CHANNEL_CODING", string.Format("({0}) {1}", ie.TLLI_BLOCK_CHANNEL_CODING, TlliBlockChannelCodingTable.Lookup(ie.TLLI_BLOCK_CHANNEL_CODING)));
   formatData.BeginIE(ie.packetTimingAdvance.GetName(), ie.packetTimingAdvance.GetValueText());
   ie.packetTimingAdvance.FormatIE(formatData, context);
   formatData.EndIE();
   if(ie.OptionalEXTENDED != null)
   {
    formatData.AddField("Packet Extended Timing Advance", string.Format("{0} ï¿½s", ie.OptionalEXTENDED.packetExtendedTimingAdvance*3));
   }
   if(ie.Optionalparams_kwd != null)
   {
    formatData.BeginIE(ie.Optionalparams_kwd.GetName(), ie.Optionalparams_kwd.GetValueText());
    ie.Optionalparams_kwd.FormatIE(formatData, context);
    formatData.EndIE();
   }
   if(ie.Optionaltbf != null)
   {
    formatData.BeginIE(ie.Optionaltbf.GetName(), ie.Optionaltbf.GetValueText());
    ie.Optionaltbf.FormatIE(formatData, context);
    formatData.EndIE();
   }
  }

 public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMultipleTbfUplinkAssignment_GPRS_Mode ie)
  {
   return string.Empty;
  }

 // Return a name that represents this type of IE
 public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMultipleTbfUplinkAssignment_GPRS_Mode ie)
  {
   return "Multiple TBF UplinkAssignment GPRS Mode";
  }
 }
}
