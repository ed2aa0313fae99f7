using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;


namespace NORRIRA.Decoder.Text.L3
{
using System.CodeDom.Compiler;



[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeHS_PDSCH_Midamble_Configuration_TDD128
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHS_PDSCH_Midamble_Configuration_TDD128 ie , FormatData formatData, TextDecoderContext context)
    {
        string midambleAllocationModeStr = string.Empty;
        if ((((int)(ie)._choice_2)) == 0)
        {
           midambleAllocationModeStr = "defaultMidamble";
        }
        else if ((((int)(ie)._choice_2)) == 1)
        {
           midambleAllocationModeStr = "commonMidamble";
        }
        else if ((((int)(ie)._choice_2)) == 2)
        {
           midambleAllocationModeStr = "ueSpecificMidamble";
        }
        else
        {
           midambleAllocationModeStr = "ERROR Unknown choice";
        }
        formatData.AddField("midambleAllocationMode", midambleAllocationModeStr);
        ///OptionaldefaultMidamble
        ///OptionalcommonMidamble
        if ((((int?)(ie).OptionalueSpecificMidamble) != null))
        {
           formatData.AddField("ueSpecificMidamble", ie.OptionalueSpecificMidamble);
        }
        formatData.AddField("midambleConfiguration", ie.midambleConfiguration);
        
    }
    
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHS_PDSCH_Midamble_Configuration_TDD128 ie)
    {
        return string.Empty;
    }
    
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHS_PDSCH_Midamble_Configuration_TDD128 ie)
    {
        return "HS_PDSCH_Midamble_Configuration_TDD128";
    }

}

}
