using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Inter RAT Handover Info Band
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterRATHandoverInfoBand_va40ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfoBand_va40ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalue_RadioAccessCapabBand != null)
            {
                formatData.BeginIE("ue-RadioAccessCapabBand", IeUE_RadioAccessCapabBand_va40ext.GetValueText(ie.Optionalue_RadioAccessCapabBand));
                IeUE_RadioAccessCapabBand_va40ext.FormatIE(ie.Optionalue_RadioAccessCapabBand, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalrf_CapabilityFDDComp != null)
            {
                formatData.BeginIE("rf-CapabilityFDDComp", IeRF_CapabBandListFDDComp_ext2.GetValueText(ie.Optionalrf_CapabilityFDDComp));
                IeRF_CapabBandListFDDComp_ext2.FormatIE(ie.Optionalrf_CapabilityFDDComp, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfoBand_va40ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfoBand_va40ext_IEs ie)
        {
            return "InterRATHandoverInfoBand_va40ext_IEs";
        }
    }
}
