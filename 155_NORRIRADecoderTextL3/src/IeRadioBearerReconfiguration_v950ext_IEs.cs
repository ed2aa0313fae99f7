// NOTE: Generated code, do not edit
namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRadioBearerReconfiguration_v950ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_v950ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalsecondaryCellMimoParameters != null)
            {
                formatData.BeginIE("secondaryCellMimoParameters", IeSecondaryCellMIMOparametersFDD_v950ext.GetValueText(ie.OptionalsecondaryCellMimoParameters));
                IeSecondaryCellMIMOparametersFDD_v950ext.FormatIE(ie.OptionalsecondaryCellMimoParameters, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_v950ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_v950ext_IEs ie)
        {
            string name = "RadioBearerReconfiguration_v950ext_IEs";
            return name;
        }
    }
}
