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
 public static class IePbcchInformationStruct
 {
 public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePbcchInformationStruct ie, FormatData formatData, TextDecoderContext context)
 {
   formatData.AddField("Pb", ie.Pb);
   formatData.AddField("Training Sequence Code", ie.TSC);
   formatData.AddField("TN", ie.TN);
   if(ie.OptionalPBCCH_BCCH != null)
   {
    formatData.BeginIE("Hopping PBCCH, frequency parameters from an MBMS bearer description for this cell", IeDummyIE.GetValueText(ie.OptionalPBCCH_BCCH.hoppingPBCCH));
    ie.OptionalPBCCH_BCCH.hoppingPBCCH.FormatIE(formatData, context);
    formatData.EndIE();
    formatData.AddField("Length of Neighbour MBMS Bearer Identity", ie.OptionalPBCCH_BCCH.LengthofNeighbourMbmsBearerIdentity);
    formatData.BeginIE("Neighbour MBMS Bearer Identity", ie.OptionalPBCCH_BCCH.neighbourMbmsBearerIdentity.GetValueText());
    ie.OptionalPBCCH_BCCH.neighbourMbmsBearerIdentity.FormatIE(formatData, context);
    formatData.EndIE();
   }
   if(ie.OptionalPBCCH != null)
   {
    formatData.BeginIE("Non-hopping PBCCH ", IeDummyIE.GetValueText(ie.OptionalPBCCH.nonHoppPBCCH));
    ie.OptionalPBCCH.nonHoppPBCCH.FormatIE(formatData, context);
    formatData.EndIE();
    formatData.AddField("ARFCN", ie.OptionalPBCCH.ARFCN);
   }
   if(ie.OptionalnonHoppOnBCCH != null)
   {
    formatData.BeginIE("Non-hopping PBCCH on BCCH Carrier", IeDummyIE.GetValueText(ie.OptionalnonHoppOnBCCH));
    ie.OptionalnonHoppOnBCCH.FormatIE(formatData, context);
    formatData.EndIE();
   }
  }

 public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePbcchInformationStruct ie)
  {
   return string.Empty;
  }

 // Return a name that represents this type of IE
 public static string GetName(this NORRIRA.Decoder.Messages.L3.IePbcchInformationStruct ie)
  {
   return "PBCCH Information Struct";
  }
 }
}
