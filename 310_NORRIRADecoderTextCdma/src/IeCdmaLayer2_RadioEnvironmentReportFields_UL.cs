using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.Cdma;

namespace NORRIRA.Decoder.Text.Cdma
{// Cdma.Layer2.RadioEnvironmentReportFields_UL
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCdmaLayer2_RadioEnvironmentReportFields_UL
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2_RadioEnvironmentReportFields_UL ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("ACTIVE_PILOT_STRENGTH", ie.ACTIVE_PILOT_STRENGTH);
            formatData.AddField("FIRST_IS_ACTIVE", ie.FIRST_IS_ACTIVE);
            formatData.AddField("FIRST_IS_PTA", ie.FIRST_IS_PTA);
            formatData.AddField("NUM_ADD_PILOTS", ie.NUM_ADD_PILOTS);
            if (ie.OptionalAdditionalPilots != null)
            {
                formatData.BeginArray("Additional Pilots", "");
                foreach (var OptionalAdditionalPilots in ie.OptionalAdditionalPilots)
                {
                    formatData.BeginArrayItem("");
                    formatData.AddField("PILOT_PN_PHASE", OptionalAdditionalPilots.PILOT_PN_PHASE);
                    formatData.AddField("PILOT_STRENGTH", OptionalAdditionalPilots.PILOT_STRENGTH);
                    formatData.AddField("ACCESS_HO_EN", OptionalAdditionalPilots.ACCESS_HO_EN);
                    formatData.AddField("ACCESS_ATTEMPTED", OptionalAdditionalPilots.ACCESS_ATTEMPTED);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            if (ie.OptionalAUX != null)
            {
                formatData.AddField("NUM_AUX_PILOTS", ie.OptionalAUX.NUM_AUX_PILOTS);
                if (ie.OptionalAUX.OptionalAuxiliaryPilots != null)
                {
                    formatData.BeginArray("Auxiliary Pilots", "");
                    foreach (var OptionalAuxiliaryPilots in ie.OptionalAUX.OptionalAuxiliaryPilots)
                    {
                        formatData.BeginArrayItem("");
                        formatData.AddField("PILOT_PN_PHASE", OptionalAuxiliaryPilots.PILOT_PN_PHASE);
                        formatData.AddField("PILOT_STRENGTH", OptionalAuxiliaryPilots.PILOT_STRENGTH);
                        formatData.AddField("PILOT_REC_TYPE", OptionalAuxiliaryPilots.PILOT_REC_TYPE);
                        formatData.AddField("RECORD_LEN", OptionalAuxiliaryPilots.RECORD_LEN);
                        formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetName(OptionalAuxiliaryPilots.data), NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(OptionalAuxiliaryPilots.data));
                        NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(OptionalAuxiliaryPilots.data, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2_RadioEnvironmentReportFields_UL ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2_RadioEnvironmentReportFields_UL ie)
        {
            return "RadioEnvironmentReportFields_UL";
        }
    }
}
