namespace NORRIRA.Decoder.Text.L3
{
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHS_SICH_Configuration_TDD128
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHS_SICH_Configuration_TDD128 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("timeslotNumber", IeTimeslotNumber_LCR_r4.GetValueText(ie.timeslotNumber));
            IeTimeslotNumber_LCR_r4.FormatIE(ie.timeslotNumber, formatData, context);
            formatData.EndIE();
            string s0 = string.Empty;
            s0 = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.HS_ChannelisationCode_LCRTable.Lookup(ie.channelisationCode));
            formatData.AddField("channelisationCode", s0);
            string s1 = string.Empty;
            if (ie._choice_2 == 0)
            {
                s1 = "defaultMidamble";
            }
            else if (ie._choice_2 == 1)
            {
                s1 = "ueSpecificMidamble";
            }
            else
            {
                s1 = "ERROR Unknown choice";
            }
            formatData.AddField("midambleAllocationMode", s1);

            if (ie.OptionalueSpecificMidamblemidambleShift != null)
            {
                formatData.BeginIE("midambleShift", IeMidambleShiftLong.GetValueText(ie.OptionalueSpecificMidamblemidambleShift));
                IeMidambleShiftLong.FormatIE(ie.OptionalueSpecificMidamblemidambleShift, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField("midambleConfiguration", ie.midambleConfiguration);
            formatData.AddField("nack-ack-power-offset", ie.nack_ack_power_offset);
            formatData.AddField("power-level-HSSICH", ie.power_level_HSSICH);
            string s2 = string.Empty;
            if (ie.tpc_step_size == 0)
            {
                s2 = "s1";
            }
            else if (ie.tpc_step_size == 1)
            {
                s2 = "s2";
            }
            else if (ie.tpc_step_size == 2)
            {
                s2 = "s3";
            }
            else if (ie.tpc_step_size == 3)
            {
                s2 = "spare1";
            }
            else
            {
                s2 = "ERROR Unknown enum";
            }
            formatData.AddField("tpc-step-size", s2);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHS_SICH_Configuration_TDD128 ie)
        {
            return string.Empty;
        }
    
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHS_SICH_Configuration_TDD128 ie)
        {
            return "HS_SICH_Configuration_TDD128";
        }
    }
}
