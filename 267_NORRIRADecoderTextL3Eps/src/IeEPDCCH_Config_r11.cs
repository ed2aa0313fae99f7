using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Messages.L3Eps;

using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps

{
    using System.Text;

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeEPDCCH_Config_r11
    {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeEPDCCH_Config_r11 ie, FormatData formatData, TextDecoderContext context)
    {
    string tempString = string.Empty;
   switch(ie._choice_2)
    {
      case 0: //Release
      tempString = "Release";
      formatData.AddField("Choice2",tempString);
        break;
      case 1: //Setup
      tempString = "Setup";
        formatData.AddField("Choice2",tempString);
        break;
      default:
      tempString = "Unknown";
        formatData.AddField("Choice2",tempString);
        break;
    }

        if (ie.Optionalsetup != null) //Optionalsetup_1
        {
           if(ie.Optionalsetup.OptionalsubframePatternConfig_r11 != null) //Optionalsetup_1subframePatternConfig_r11_2
            {
            if(ie.Optionalsetup.OptionalsubframePatternConfig_r11._choice_4 == 0)
            {
            tempString = "Release";
            }
            else if(ie.Optionalsetup.OptionalsubframePatternConfig_r11._choice_4 == 1)
            {
             tempString = "Setup";
            }
            else
            {
             tempString = "Unknown";
            }
            formatData.AddField("subframePatternConfig-r11",tempString);
             if(ie.Optionalsetup.OptionalsubframePatternConfig_r11.Optionalsetup_1subframePattern_r11 != null)//Optionalsetup_1subframePattern_r11_3
             {
              formatData.BeginIE("subframePattern-r11",IeMeasSubframePattern_r10.GetValueText(ie.Optionalsetup.OptionalsubframePatternConfig_r11.Optionalsetup_1subframePattern_r11));
              IeMeasSubframePattern_r10.FormatIE(ie.Optionalsetup.OptionalsubframePatternConfig_r11.Optionalsetup_1subframePattern_r11,formatData,context);
              formatData.EndIE();
             }
           }
           if(ie.Optionalsetup.OptionalstartSymbol_r11 != null) //Optionalsetup_1startSymbol_r11_4
           {
           formatData.AddField("startSymbol-cr11",ie.Optionalsetup.OptionalstartSymbol_r11);
           }
           if(ie.Optionalsetup.OptionalsetConfigToReleaseList_r11 != null) //Optionalsetup_1setConfigToReleaseList_r11_6
           {
           formatData.BeginIE("setConfigToReleaseList-r11",IeEPDCCH_SetConfigToReleaseList_r11.GetValueText(ie.Optionalsetup.OptionalsetConfigToReleaseList_r11));
           IeEPDCCH_SetConfigToReleaseList_r11.FormatIE(ie.Optionalsetup.OptionalsetConfigToReleaseList_r11,formatData,context);
           formatData.EndIE();
           }
           if(ie.Optionalsetup.OptionalsetConfigToAddModList_r11 != null)
           {
           formatData.BeginIE("setConfigToAddModList-r11",IeEPDCCH_SetConfigToAddModList_r11.GetValueText(ie.Optionalsetup.OptionalsetConfigToAddModList_r11));
           IeEPDCCH_SetConfigToAddModList_r11.FormatIE(ie.Optionalsetup.OptionalsetConfigToAddModList_r11,formatData,context);
           formatData.EndIE();
           }
        }
    }


public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeEPDCCH_Config_r11 ie)
{
return string.Empty;
}

public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeEPDCCH_Config_r11 ie)
{
return "EPDCCH_Config-r11";
}



    }




}
