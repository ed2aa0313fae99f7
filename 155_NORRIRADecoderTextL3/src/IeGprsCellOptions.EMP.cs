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
 public static class IeGprsCellOptions
 {
 public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGprsCellOptions ie, FormatData formatData, TextDecoderContext context)
 {
   formatData.AddField("ELTARIO", string.Format("({0}) {1}", ie.Eltario, NetworkModeOfOperationTable.Lookup(ie.Eltario)));
   formatData.AddField("T3168", string.Format("({0}) {1} milliseconds", ie.T3168, (ie.T3168+1)*500));
   formatData.AddField("T3192", string.Format("({0}) {1}", ie.T3192, T3192_TableTable.Lookup(ie.T3192)));
   formatData.AddField("DRX TIMER MAX", string.Format("({0}) {1}", ie.DrxTimerMax, DrxTimerMaxTable.Lookup(ie.DrxTimerMax)));
   formatData.AddField("ACCESS BURST TYPE", string.Format("({0}) {1}", ie.AccessBurstType, AccessBurstTypeTable.Lookup(ie.AccessBurstType)));
   formatData.AddField("CONTROL ACK TYPE", string.Format("({0}) {1}", ie.ControlAckType, ControlAckTypeTable.Lookup(ie.ControlAckType)));
   formatData.AddField("BS CV MAX", ie.BsCvMax);
   if(ie.OptionalPAN != null)
   {
    formatData.AddField("PAN DEC", ie.OptionalPAN.PanDec);
    formatData.AddField("PAN INC", ie.OptionalPAN.PanInc);
    formatData.AddField("PAN MAX", string.Format("Maximum value allowed for counter N3102 is {0}", ((ie.OptionalPAN.PanMax + 1)*4)));
   }
   if(ie.OptionalExtInfo != null)
   {
    formatData.BeginIE(ie.OptionalExtInfo.GetName(), ie.OptionalExtInfo.GetValueText());
    ie.OptionalExtInfo.FormatIE(formatData, context);
    formatData.EndIE();
   }
  }

 public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGprsCellOptions ie)
  {
   return string.Empty;
  }

 // Return a name that represents this type of IE
 public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGprsCellOptions ie)
  {
   return "GPRS Cell Options";
  }
 }
}
