using System;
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
 public static class IeMultipleUplinkAssignmentStruct_11_2_37
 {
 public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMultipleUplinkAssignmentStruct_11_2_37 ie, FormatData formatData, TextDecoderContext context)
 {
   formatData.AddField("EXTENDED_DYNAMIC_ALLOCATION", string.Format("({0}) {1}", ie.EXTENDED_DYNAMIC_ALLOCATION, ExtDynAllocTable.Lookup(ie.EXTENDED_DYNAMIC_ALLOCATION)));
   if(ie.OptionalP0 != null)
   {
    formatData.BeginIE(ie.OptionalP0.p0.GetName(), ie.OptionalP0.p0.GetValueText());
    ie.OptionalP0.p0.FormatIE(formatData, context);
    formatData.EndIE();
    formatData.AddField("PR_MODE", string.Format("({0}) {1}", ie.OptionalP0.PR_MODE, PrModeTable.Lookup(ie.OptionalP0.PR_MODE)));
   }
   if(ie.OptionalGLOBAL_TS != null)
   {
    formatData.BeginIE("Global Timeslot Description", ie.OptionalGLOBAL_TS.globalTimeslotDescription.GetValueText());
    ie.OptionalGLOBAL_TS.globalTimeslotDescription.FormatIE(formatData, context);
    formatData.EndIE();
    string prefix = string.Empty;
    if(ie.OptionalGLOBAL_TS.UplinkTbfAssignmentList != null)
    {
     formatData.BeginArray("Uplink TBF Assignment Array", string.Empty);
     foreach(NORRIRA.Decoder.Messages.L3.IeUplinkTbfAssignmentStruct_11_2_37 element in ie.OptionalGLOBAL_TS.UplinkTbfAssignmentList)
     {
      formatData.BeginArrayItem(prefix);
      formatData.BeginIE(element.GetName(), element.GetValueText());
      element.FormatIE(formatData, context);
      formatData.EndIE();
      formatData.EndArrayItem();
     }
     formatData.EndArray();
    }
   }
  }

 public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMultipleUplinkAssignmentStruct_11_2_37 ie)
  {
   return string.Empty;
  }

 // Return a name that represents this type of IE
 public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMultipleUplinkAssignmentStruct_11_2_37 ie)
  {
   return "MultipleUplinkAssignmentStruct_11_2_37";
  }
 }
}
