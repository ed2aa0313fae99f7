#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.L3
{
    using System = global::System;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEUTRA_FrequencyRACHReportingInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEUTRA_FrequencyRACHReportingInfo ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
    System.Text.StringBuilder valueSb = new System.Text.StringBuilder();
    if (ie._BitStringArray_eutra_FrequencyListIndicator != null)
    {
        foreach (byte e in ie._BitStringArray_eutra_FrequencyListIndicator)
        {
            valueSb.Append(string.Format("{0}", e));
        }
    }

    string BitStringValue = valueSb.ToString();
    string itemText = System.String.Empty;
    if (ie._BitStringArray_eutra_FrequencyListIndicator != null)
    {
        formatData.BeginArray("eutra-FrequencyListIndicator", BitStringValue);
        foreach (byte val in ie._BitStringArray_eutra_FrequencyListIndicator)
        {
            itemText = System.String.Format("{0}", val);
            formatData.BeginArrayItem(itemText);
            formatData.EndArrayItem();
        }

        formatData.EndArray();
    }

    string eutra_FrequencyRepQuantityRACH_text = System.String.Empty;
    if (ie.eutra_FrequencyRepQuantityRACH == 0)
    {
        eutra_FrequencyRepQuantityRACH_text = "rsrp";
    }
    else if (ie.eutra_FrequencyRepQuantityRACH == 1)
    {
        eutra_FrequencyRepQuantityRACH_text = "rsrq";
    }
    else
    {
        eutra_FrequencyRepQuantityRACH_text = "ERROR Unknown enum";
    }

    formatData.AddField("eutra-FrequencyRepQuantityRACH", eutra_FrequencyRepQuantityRACH_text);

    formatData.AddField("eutra-FrequencyRACHReportingThreshold", ie.eutra_FrequencyRACHReportingThreshold);

    if (ie.OptionalrachReportingPriority != null)
    {
        string rachReportingPriority_text = System.String.Empty;
        if (ie.OptionalrachReportingPriority.rachReportingPriority == 0)
        {
            rachReportingPriority_text = "intraEUTRAInter";
        }
        else if (ie.OptionalrachReportingPriority.rachReportingPriority == 1)
        {
            rachReportingPriority_text = "interIntraEUTRA";
        }
        else if (ie.OptionalrachReportingPriority.rachReportingPriority == 2)
        {
            rachReportingPriority_text = "interEUTRAIntra";
        }
        else if (ie.OptionalrachReportingPriority.rachReportingPriority == 3)
        {
            rachReportingPriority_text = "eUTRAIntraInter";
        }
        else if (ie.OptionalrachReportingPriority.rachReportingPriority == 4)
        {
            rachReportingPriority_text = "eUTRAInterIntra";
        }
        else if (ie.OptionalrachReportingPriority.rachReportingPriority == 5)
        {
            rachReportingPriority_text = "spare3";
        }
        else if (ie.OptionalrachReportingPriority.rachReportingPriority == 6)
        {
            rachReportingPriority_text = "spare2";
        }
        else if (ie.OptionalrachReportingPriority.rachReportingPriority == 7)
        {
            rachReportingPriority_text = "spare1";
        }
        else
        {
            rachReportingPriority_text = "ERROR Unknown enum";
        }

        formatData.AddField("rachReportingPriority", rachReportingPriority_text);
    }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEUTRA_FrequencyRACHReportingInfo ie)
        {
    string text = System.String.Empty;
    return text;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEUTRA_FrequencyRACHReportingInfo ie)
        {
            return "EUTRA_FrequencyRACHReportingInfo";
        }
    }
}
#pragma warning restore 1591
