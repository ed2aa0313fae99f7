using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHS_SCCH_SystemInfo_TDD128
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_SystemInfo_TDD128 ie, FormatData formatData, TextDecoderContext context)
        {
            string strPrefix = "";
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("hs-SCCH-SetConfiguration", "");
                foreach (NORRIRA.Decoder.Messages.L3.IeHS_SCCH_TDD128_r6 v in ie._sequence_1)
                {
                    formatData.BeginArrayItem(strPrefix);
                    v.FormatIE(formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

            formatData.AddField("power-level-HSSICH", ie.power_level_HSSICH);
            formatData.AddField("nack-ack-power-offset", ie.nack_ack_power_offset);
            {
                string strValue = "";
                if (ie.tpc_step_size == 0)
                    strValue = "s1";
                else if (ie.tpc_step_size == 1)
                    strValue = "s2";
                else if (ie.tpc_step_size == 2)
                    strValue = "s3";
                else if (ie.tpc_step_size == 3)
                    strValue = "spare1";
                else
                    strValue = "ERROR Unknown enum";
                formatData.AddField("tpc-step-size", strValue);
            }

            formatData.BeginIE("bler-target", ie.bler_target.GetValueText());
            ie.bler_target.FormatIE(formatData, context);
            formatData.EndIE();
            {
                if (((byte?)ie.Optionalpower_control_gap) != null)
                {
                    formatData.AddField("power-control-gap", ie.Optionalpower_control_gap);
                }
            }

            {
                if (((byte?)ie.Optionalpathloss_compensation_switch) != null)
                {
                    string strValue = "";
                    if ((byte?)ie.Optionalpathloss_compensation_switch == 0)
                        strValue = "False";
                    else
                        strValue = "True";
                    formatData.AddField("pathloss-compensation-switch", strValue);
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_SystemInfo_TDD128 ie)
        {
            return "";
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_SystemInfo_TDD128 ie)
        {
            return "HS_SCCH_SystemInfo_TDD128";
        }
    }
}
