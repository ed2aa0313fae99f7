using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRadioBearerReconfiguration_v790ext_IEs
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_v790ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {

            if (ie.OptionalradioBearerReconfiguration_r7_add_ext != null)
            {
                formatData.BeginIE("radioBearerReconfiguration-r7-add-ext", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(ie.OptionalradioBearerReconfiguration_r7_add_ext));
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(ie.OptionalradioBearerReconfiguration_r7_add_ext, formatData, context);
                formatData.EndIE();
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_v790ext_IEs ie)
        {

            string retVal = string.Empty;

            return retVal;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_v790ext_IEs ie)
        {
            return "RadioBearerReconfiguration_v790ext_IEs";
        }

    }
}
