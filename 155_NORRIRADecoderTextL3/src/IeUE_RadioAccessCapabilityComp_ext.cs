#pragma warning disable 162

namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_RadioAccessCapabilityComp_ext
    {
        public static void FormatIE(
          this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityComp_ext ie, 
          FormatData formatData, 
          TextDecoderContext context
        )
        {
            formatData.BeginIE("rf-CapabilityFDDComp", IeRF_CapabBandListFDDComp_ext.GetValueText(ie.rf_CapabilityFDDComp));
            IeRF_CapabBandListFDDComp_ext.FormatIE(
              ie.rf_CapabilityFDDComp, 
              formatData, 
              context
            );
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityComp_ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityComp_ext ie) => 
          "UE_RadioAccessCapabilityComp_ext";
    }
}
#pragma warning restore 162
