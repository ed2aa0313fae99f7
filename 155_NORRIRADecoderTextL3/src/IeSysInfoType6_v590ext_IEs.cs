/*
 * Writes this system-information extension as text. If the specific-info container is present,
 * each of its two optional SFN-keyed lists, PUSCH then PDSCH, is written as a nested element.
 * Missing parts are skipped at either level.
 */
namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeSysInfoType6_v590ext_IEs
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType6_v590ext_IEs ie, FormatData formatData, TextDecoderContext context)
    {
        // An absent container skips both lists, and a present container with both lists null
        // writes nothing.
        if(ie.Optionalhcr_r5_SpecificInfo != null)
        {
            // The PUSCH list is written first when present, independently of the PDSCH list.
            if(ie.Optionalhcr_r5_SpecificInfo.Optionalpusch_SysInfoList_SFN != null)
            {
                formatData.BeginIE("pusch-SysInfoList-SFN", IePUSCH_SysInfoList_SFN_HCR_r5.GetValueText(ie.Optionalhcr_r5_SpecificInfo.Optionalpusch_SysInfoList_SFN));
                IePUSCH_SysInfoList_SFN_HCR_r5.FormatIE(ie.Optionalhcr_r5_SpecificInfo.Optionalpusch_SysInfoList_SFN, formatData, context);
                formatData.EndIE();
            }
            // Checked separately, so either list can appear without the other.
            if(ie.Optionalhcr_r5_SpecificInfo.Optionalpdsch_SysInfoList_SFN != null)
            {
                formatData.BeginIE("pdsch-SysInfoList-SFN", IePDSCH_SysInfoList_SFN_HCR_r5.GetValueText(ie.Optionalhcr_r5_SpecificInfo.Optionalpdsch_SysInfoList_SFN));
                IePDSCH_SysInfoList_SFN_HCR_r5.FormatIE(ie.Optionalhcr_r5_SpecificInfo.Optionalpdsch_SysInfoList_SFN, formatData, context);
                formatData.EndIE();
            }
        }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType6_v590ext_IEs ie)
    {
        // No inline value; details appear only through FormatIE.
        return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType6_v590ext_IEs ie)
    {
        return "SysInfoType6_v590ext_IEs";
    }
}
}
