using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;


namespace NORRIRA.Decoder.Text.L3
{
using System.CodeDom.Compiler;



[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeALM_ReducedKeplerianSet
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeALM_ReducedKeplerianSet ie , FormatData formatData, TextDecoderContext context)
    {
        formatData.AddField("t-oa", ie.t_oa);
        formatData.BeginIE("sat-info-REDkpList", IeGANSS_SAT_Info_Almanac_REDkpList.GetValueText(ie.sat_info_REDkpList));
        ///    sat-info-REDkpList
        IeGANSS_SAT_Info_Almanac_REDkpList.FormatIE(ie.sat_info_REDkpList, formatData, context);
        formatData.EndIE();
        
    }
    
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeALM_ReducedKeplerianSet ie)
    {
        return string.Empty;
    }
    
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeALM_ReducedKeplerianSet ie)
    {
        return "ALM_ReducedKeplerianSet";
    }

}

}
