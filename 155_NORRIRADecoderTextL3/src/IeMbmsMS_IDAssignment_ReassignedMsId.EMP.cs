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
 public static class IeMbmsMS_IDAssignment_ReassignedMsId
 {
 public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMbmsMS_IDAssignment_ReassignedMsId ie, FormatData formatData, TextDecoderContext context)
 {
   formatData.BeginIE("Current MS_ID Expiry Time", ie.CurrentMS_IDExpiryTime.GetValueText());
   ie.CurrentMS_IDExpiryTime.FormatIE(formatData, context);
   formatData.EndIE();
   if(ie.OptionalnotRedefined != null)
   {
    formatData.BeginIE("MS_ID is not Redefined", IeDummyIE.GetValueText(ie.OptionalnotRedefined));
    ie.OptionalnotRedefined.FormatIE(formatData, context);
    formatData.EndIE();
   }
   if(ie.OptionalREDEFINED != null)
   {
    formatData.BeginIE("MS_ID is Redefined", IeDummyIE.GetValueText(ie.OptionalREDEFINED.redefined));
    ie.OptionalREDEFINED.redefined.FormatIE(formatData, context);
    formatData.EndIE();
    formatData.AddField("Length Indicator of MS_ID", ie.OptionalREDEFINED.LengthIndicatorofMS_ID);
    formatData.BeginIE(ie.OptionalREDEFINED.msId.GetName(), ie.OptionalREDEFINED.msId.GetValueText());
    ie.OptionalREDEFINED.msId.FormatIE(formatData, context);
    formatData.EndIE();
    if(ie.OptionalREDEFINED.OptionalpacketTimingAdvance != null)
    {
     formatData.BeginIE(ie.OptionalREDEFINED.OptionalpacketTimingAdvance.GetName(), ie.OptionalREDEFINED.OptionalpacketTimingAdvance.GetValueText());
     ie.OptionalREDEFINED.OptionalpacketTimingAdvance.FormatIE(formatData, context);
     formatData.EndIE();
    }
    if(ie.OptionalREDEFINED.OptionalALPHA != null)
    {
     formatData.AddField("ALPHA", string.Format("({0}) {1}", ie.OptionalREDEFINED.OptionalALPHA.ALPHA, AlphaTable.Lookup(ie.OptionalREDEFINED.OptionalALPHA.ALPHA)));
     if(ie.OptionalREDEFINED.OptionalALPHA.OptionalGAMMA != null)formatData.AddField("GAMMA", string.Format("{0} dB", ie.OptionalREDEFINED.OptionalALPHA.OptionalGAMMA.GAMMA*2));
    }
   }
  }

 public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMbmsMS_IDAssignment_ReassignedMsId ie)
  {
   return string.Empty;
  }

 // Return a name that represents this type of IE
 public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMbmsMS_IDAssignment_ReassignedMsId ie)
  {
   return "MS_ID is Reassigned";
  }
 }
}
