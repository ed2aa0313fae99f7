using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;
using System.Linq;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSecondaryCellMIMOparametersFDD
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSecondaryCellMIMOparametersFDD ie, FormatData formatData, TextDecoderContext context)
        {
            string _choice_2Text = string.Empty;
            if (ie._choice_2 == 0)
                _choice_2Text = "continue";

            else if (ie._choice_2 == 1)
                _choice_2Text = "newConfiguration";
            else
                _choice_2Text = "ERROR Unknown choice";
            formatData.AddField("SecondaryCellMIMOparametersFDD", _choice_2Text, new object[0]);


            // Optional -  (SEQUENCE)
            if (ie.OptionalnewConfiguration != null)
            {

                // Optional -  (ENUMERATED)
                if (ie.OptionalnewConfiguration.OptionalmimoN_M_Ratio != null)
                {
                    string mimoN_M_RatioText = string.Empty;
                    mimoN_M_RatioText = string.Format("{0}", MIMO_N_M_RatioTable.Lookup(ie.OptionalnewConfiguration.OptionalmimoN_M_Ratio.Value));
                    formatData.AddField("mimoN-M-Ratio", mimoN_M_RatioText, new object[0]);
                }

                // Optional -  (SEQUENCE)
                if (ie.OptionalnewConfiguration.OptionalmimoPilotConfiguration != null)
                {
                    formatData.BeginIE("mimoPilotConfiguration", IeMIMO_PilotConfiguration_r9.GetValueText(ie.OptionalnewConfiguration.OptionalmimoPilotConfiguration));
                    ie.OptionalnewConfiguration.OptionalmimoPilotConfiguration.FormatIE(formatData, context);
                    formatData.EndIE();
                }
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSecondaryCellMIMOparametersFDD ie)
        {
            string str = string.Empty;

            return str;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSecondaryCellMIMOparametersFDD ie)
        {
            return "SecondaryCellMIMOparametersFDD";
        }
    }
}
