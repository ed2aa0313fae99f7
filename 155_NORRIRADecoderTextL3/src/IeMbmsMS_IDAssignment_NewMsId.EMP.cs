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
 public static class IeMbmsMS_IDAssignment_NewMsId
 {
 public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMbmsMS_IDAssignment_NewMsId ie, FormatData formatData, TextDecoderContext context)
 {
   formatData.AddField("Length of MBMS Bearer Identity", ie.LengthofMbmsBearerIdentity);
   formatData.BeginIE(ie.mbmsBearerIdentity.GetName(), ie.mbmsBearerIdentity.GetValueText());
   ie.mbmsBearerIdentity.FormatIE(formatData, context);
   formatData.EndIE();
   formatData.BeginIE(ie.msId.GetName(), ie.msId.GetValueText());
   ie.msId.FormatIE(formatData, context);
   formatData.EndIE();
   formatData.BeginIE(ie.packetTimingAdvance.GetName(), ie.packetTimingAdvance.GetValueText());
   ie.packetTimingAdvance.FormatIE(formatData, context);
   formatData.EndIE();
   if(ie.OptionalALPHA != null)
   {
    formatData.AddField("ALPHA", string.Format("({0}) {1}", ie.OptionalALPHA.ALPHA, AlphaTable.Lookup(ie.OptionalALPHA.ALPHA)));
    if(ie.OptionalALPHA.OptionalGAMMA != null)formatData.AddField("GAMMA", string.Format("{0} dB", ie.OptionalALPHA.OptionalGAMMA.GAMMA*2));
   }
  }

 public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMbmsMS_IDAssignment_NewMsId ie)
  {
   return string.Empty;
  }

 // Return a name that represents this type of IE
 public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMbmsMS_IDAssignment_NewMsId ie)
  {
   return "MS_ID is Assigned the First Time";
  }
 }
}
