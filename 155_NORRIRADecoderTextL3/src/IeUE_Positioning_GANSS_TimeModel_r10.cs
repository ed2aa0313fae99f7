namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_GANSS_TimeModel_r10
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_TimeModel_r10 ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            formatData.AddField("ganss-timeModelreferenceTime", ie.ganss_timeModelreferenceTime);

            formatData.AddField("ganss-t-a0", ie.ganss_t_a0);

            if (null != ie.Optionalganss_t_a1)
            {
                formatData.AddField("ganss-t-a1", ie.Optionalganss_t_a1);
            }

            if (null != ie.Optionalganss_t_a2)
            {
                formatData.AddField("ganss-t-a2", ie.Optionalganss_t_a2);
            }

            string valueText = string.Empty;

            if (ie.gnss_to_id == (int)NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_TimeModel_r10.gps)
            {
                valueText = "gps";
            }
            else if (ie.gnss_to_id == (int)NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_TimeModel_r10.galileo)
            {
                valueText = "galileo";
            }
            else if (ie.gnss_to_id == (int)NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_TimeModel_r10.qzss)
            {
                valueText = "qzss";
            }
            else if (ie.gnss_to_id == (int)NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_TimeModel_r10.glonass)
            {
                valueText = "glonass";
            }
            else if (ie.gnss_to_id == (int)NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_TimeModel_r10.spare4)
            {
                valueText = "spare4";
            }
            else if (ie.gnss_to_id == (int)NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_TimeModel_r10.spare3)
            {
                valueText = "spare3";
            }
            else if (ie.gnss_to_id == (int)NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_TimeModel_r10.spare2)
            {
                valueText = "spare2";
            }
            else if (ie.gnss_to_id == (int)NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_TimeModel_r10.spare1)
            {
                valueText = "spare1";
            }
            else
            {
                valueText = "ERROR Unknown enum";
            }

            formatData.AddField("gnss-to-id", valueText);

            if (null != ie.Optionalganss_wk_number)
            {
                formatData.AddField("ganss-wk-number", ie.Optionalganss_wk_number);
            }

            if (null != ie.OptionaldeltaT)
            {
                formatData.AddField("deltaT", ie.OptionaldeltaT);
            }
        }

        public static string GetValueText(
            this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_TimeModel_r10 ie)
        {
            return string.Empty;
        }

        public static string GetName(
            this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_TimeModel_r10 ie)
        {
            return "UE_Positioning_GANSS_TimeModel_r10";
        }
    }
}
