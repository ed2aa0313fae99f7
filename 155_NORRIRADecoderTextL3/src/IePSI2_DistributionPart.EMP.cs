using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
 [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
 public static class IePSI2_DistributionPart
 {
 public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePSI2_DistributionPart ie, FormatData formatData, TextDecoderContext context)
 {
   if(ie.OptionalcellIdentification != null)
   {
    formatData.BeginIE(ie.OptionalcellIdentification.GetName(), ie.OptionalcellIdentification.GetValueText());
    ie.OptionalcellIdentification.FormatIE(formatData, context);
    formatData.EndIE();
   }
   if(ie.OptionalnonGprsCellOptions != null)
   {
    formatData.BeginIE(ie.OptionalnonGprsCellOptions.GetName(), ie.OptionalnonGprsCellOptions.GetValueText());
    ie.OptionalnonGprsCellOptions.FormatIE(formatData, context);
    formatData.EndIE();
   }
   ie.referenceFrequencyLists.FormatIE(formatData, context);
   ie.cellAllocation.FormatIE(formatData, context);
   ie.gprsMobileAllocations.FormatIE(formatData, context);
   ie.pccchDescription.FormatIE(formatData, context);
   if((ie.OptionalMORE1 != null) && (ie.OptionalMORE1.OptionalR99 != null))
   {
    if(ie.OptionalMORE1.OptionalR99.OptionalcompactControlInformation != null)
    {
     formatData.BeginIE(ie.OptionalMORE1.OptionalR99.OptionalcompactControlInformation.GetName(), ie.OptionalMORE1.OptionalR99.OptionalcompactControlInformation.GetValueText());
     ie.OptionalMORE1.OptionalR99.OptionalcompactControlInformation.FormatIE(formatData, context);
     formatData.EndIE();
    }
    if(ie.OptionalMORE1.OptionalR99.OptionaladditionalPsiMessages != null)
    {
     formatData.BeginIE(ie.OptionalMORE1.OptionalR99.OptionaladditionalPsiMessages.GetName(), ie.OptionalMORE1.OptionalR99.OptionaladditionalPsiMessages.GetValueText());
     ie.OptionalMORE1.OptionalR99.OptionaladditionalPsiMessages.FormatIE(formatData, context);
     formatData.EndIE();
    }
   }
  }

 public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePSI2_DistributionPart ie)
  {
   return string.Empty;
  }

 // Return a name that represents this type of IE
 public static string GetName(this NORRIRA.Decoder.Messages.L3.IePSI2_DistributionPart ie)
  {
   return "PSI2_DistributionPart";
  }
 }
}
