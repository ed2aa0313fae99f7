using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;
using System.Text;

namespace NORRIRA.Decoder.Text.L3Eps
{
   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public static class IeEPDCCH_SetConfig_r11
   {
      public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeEPDCCH_SetConfig_r11 ie, FormatData formatData, TextDecoderContext context)
      {
         formatData.BeginIE("setConfigId-r11", IeEPDCCH_SetConfigId_r11.GetValueText(ie.setConfigId_r11));
         IeEPDCCH_SetConfigId_r11.FormatIE(ie.setConfigId_r11, formatData, context);
         formatData.EndIE();
         string transmissionType_r11_name = string.Empty;
         if(ie.transmissionType_r11 == 0)
         {
            transmissionType_r11_name = "localised";
         }
         else if(ie.transmissionType_r11 == 1)
         {
            transmissionType_r11_name = "distributed";
         }
         else
         {
            transmissionType_r11_name = "spare1";
         }
         formatData.AddField("transmissionType-r11", transmissionType_r11_name, new object[0]);
      
         string numberPRB_pairs_r11_hex = string.Empty;
         if(ie.numberPRB_Pairs_r11 == 0)
         {
            numberPRB_pairs_r11_hex = "n2";
         }
         else if(ie.numberPRB_Pairs_r11 == 1)
         {
            numberPRB_pairs_r11_hex = "n4";
         }
         else if(ie.numberPRB_Pairs_r11 == 2)
         {
            numberPRB_pairs_r11_hex = "n8";
         }
         else
         {
            numberPRB_pairs_r11_hex = "spare1";
         }
         formatData.AddField("numberPRB-Pairs-r11", numberPRB_pairs_r11_hex, new object[0]);
      
         StringBuilder resourceBlockAssignment = new StringBuilder();
         if(null != ie._BitStringArray_resourceBlockAssignment_r11)
         {
            foreach (byte x in ie._BitStringArray_resourceBlockAssignment_r11)
            {
               resourceBlockAssignment.Append(String.Format("{0}", x));
            }
         }
         string _BitStringArray_resourceBlockAssignment_r11_name = resourceBlockAssignment.ToString();

         if (null != ie._BitStringArray_resourceBlockAssignment_r11)
         {
            formatData.BeginArray("_BitStringArray_resourceBlockAssignment_r11", _BitStringArray_resourceBlockAssignment_r11_name);
            foreach (byte x in ie._BitStringArray_resourceBlockAssignment_r11)
            {
               string hexString = string.Format("{0}", x);
               formatData.BeginArrayItem(hexString);
               formatData.EndArrayItem();
            }
            formatData.EndArray();
         }

         formatData.AddField("dmrs-ScramblingSequenceInt-r11", ie.dmrs_ScramblingSequenceInt_r11);
         formatData.AddField("pucch-ResourceStartOffset-r11", ie.pucch_ResourceStartOffset_r11);
      
         if (null != ie.Optionalre_MappingQCL_ConfigId_r11)
         {
            formatData.BeginIE("Optionalre-MappingQCL-ConfigId-r11", IePDSCH_RE_MappingQCL_ConfigId_r11.GetValueText(ie.Optionalre_MappingQCL_ConfigId_r11));
            IePDSCH_RE_MappingQCL_ConfigId_r11.FormatIE(ie.Optionalre_MappingQCL_ConfigId_r11, formatData, context);
            formatData.EndIE();
         }

         if (null != ie.OptionalExtension)
         {
            IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
         }
      }
      public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeEPDCCH_SetConfig_r11 ie)
      {
         return string.Empty;
      }
      public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeEPDCCH_SetConfig_r11 ie)
      {
         return "eEPDCCH-SetConfig-r11";
      }
   }
}
