using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_SelectedServicesShort
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_SelectedServicesShort ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("mbms-SelectedServicesList", IeMBMS_SelectedServicesListShort.GetValueText(ie.mbms_SelectedServicesList));
            ie.mbms_SelectedServicesList.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.AddField("modificationPeriodIdentity", ie.modificationPeriodIdentity);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_SelectedServicesShort ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_SelectedServicesShort ie)
        {
            return "MBMS_SelectedServicesShort";
        }
    }
}
