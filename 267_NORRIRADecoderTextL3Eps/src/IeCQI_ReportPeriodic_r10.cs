namespace NORRIRA.Decoder.Text.L3Eps
{
using System.Text;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeCQI_ReportPeriodic_r10
{
    public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportPeriodic_r10 ie, FormatData formatData, TextDecoderContext context)
    {
        string result = string.Empty;

        if ((int)ie._choice_2 == 0)
            result = "release";
        else
        if ((int)ie._choice_2 == 1)
            result = "setup";
        else
            result = "UNKNOWN VALUE";

        formatData.AddField("CHOICE", result);

        if (ie.Optionalsetup != null)
        {
            formatData.AddField("cqi-PUCCH-ResourceIndex-r10", ie.Optionalsetup.cqi_PUCCH_ResourceIndex_r10);

            if (ie.Optionalsetup.Optionalcqi_PUCCH_ResourceIndexP1_r10 != null)
                formatData.AddField("cqi-PUCCH-ResourceIndexP1-r10", ie.Optionalsetup.Optionalcqi_PUCCH_ResourceIndexP1_r10);

            formatData.AddField("cqi-pmi-ConfigIndex", ie.Optionalsetup.cqi_pmi_ConfigIndex);

            result = string.Empty;

            if (ie.Optionalsetup._choice_4 == 0)
                result = "off";
            else
            if (ie.Optionalsetup._choice_4 == 1)
                result = "on";
            else
                result = "UNKNOWN VALUE";

            formatData.AddField("mode1-1", result);

            if (ie.Optionalsetup.OptionalwidebandCQI_r10 != null && ie.Optionalsetup.OptionalwidebandCQI_r10.Optionalcsi_ReportMode_r10 != null)
            {
                result = string.Empty;

                if (ie.Optionalsetup.OptionalwidebandCQI_r10.Optionalcsi_ReportMode_r10.csi_ReportMode_r10 == 0)
                    result = "submode1";
                else
                if (ie.Optionalsetup.OptionalwidebandCQI_r10.Optionalcsi_ReportMode_r10.csi_ReportMode_r10 == 1)
                    result = "submode2";
                else
                    result = "UNKNOWN VALUE";

                formatData.AddField("csi-ReportMode-r10", result);
            }

            if (ie.Optionalsetup.OptionalsubbandCQI_r10 != null)

            {
                formatData.AddField("subbandCQI-r10.k", ie.Optionalsetup.OptionalsubbandCQI_r10.k);

                result = string.Empty;

                if (ie.Optionalsetup.OptionalsubbandCQI_r10.periodicityFactor_r10 == 0)
                    result = "n2";
                else
                if (ie.Optionalsetup.OptionalsubbandCQI_r10.periodicityFactor_r10 == 1)
                    result = "n4";
                else
                    result = "UNKNOWN VALUE";

                formatData.AddField("subbandCQI-r10.periodicityFactor-r10", result);
            }

            if (ie.Optionalsetup.Optionalri_ConfigIndex != null)
                formatData.AddField("ri-ConfigIndex", ie.Optionalsetup.Optionalri_ConfigIndex);

            result = string.Empty;

            if (ie.Optionalsetup.simultaneousAckNackAndCQI == 0)
                result = "FALSE";
            else
                result = "TRUE";

            formatData.AddField("simultaneousAckNackAndCQI", result);

            if (ie.Optionalsetup.Optionalcqi_Mask_r9 != null)
            {
                formatData.BeginIE("cqi_Mask_r9", IeDummyIE.GetValueText(ie.Optionalsetup.Optionalcqi_Mask_r9));

                    IeDummyIE.FormatIE(ie.Optionalsetup.Optionalcqi_Mask_r9, formatData, context);

                formatData.EndIE();
            }

            if (ie.Optionalsetup.Optionalcsi_ConfigIndex_r10 != null)

            {
                result = string.Empty;

                if (ie.Optionalsetup.Optionalcsi_ConfigIndex_r10._choice_6 == 0)
                    result = "release";
                else
                if (ie.Optionalsetup.Optionalcsi_ConfigIndex_r10._choice_6 == 1)
                    result = "setup";
                else
                    result = "UNKNOWN VALUE";

                formatData.AddField("csi-ConfigIndex-r10.CHOICE", result);

                if (ie.Optionalsetup.Optionalcsi_ConfigIndex_r10.Optionalsetup_1 != null)
                {
                    formatData.AddField("csi-ConfigIndex-r10.setup.cqi-pmi-ConfigIndex2-r10", ie.Optionalsetup.Optionalcsi_ConfigIndex_r10.Optionalsetup_1.cqi_pmi_ConfigIndex2_r10);

                    if (ie.Optionalsetup.Optionalcsi_ConfigIndex_r10.Optionalsetup_1.Optionalri_ConfigIndex2_r10 != null)
                        formatData.AddField("csi-ConfigIndex-r10.setup.ri-ConfigIndex2-r10", ie.Optionalsetup.Optionalcsi_ConfigIndex_r10.Optionalsetup_1.Optionalri_ConfigIndex2_r10);
                }
            }
        }
    }

    public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportPeriodic_r10 ie)
    {
        return string.Empty;
    }

    public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportPeriodic_r10 ie)
    {
        return "CQI-ReportPeriodic-r10";
    }
}
}
