using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    using Tables = NORRIRA.Decoder.Text.L3.Tables;
    using SharedUtility = NORRIRA.Decoder.Text.SharedUtility;
    using IdentityRepository = NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;



    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]public static class IeMIMO_Parameters_r7 {


        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMIMO_Parameters_r7 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context){
            {
                string tempString_1 = string.Empty;
                tempString_1 = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.MIMO_OperationTable.Lookup(ie.mimoOperation));
                formatData.AddField("mimoOperation", tempString_1);
            }
            if(ie.OptionalmimoN_M_Ratio.HasValue){
                {
                    string tempString_2 = string.Empty;
                    tempString_2 = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.MIMO_N_M_RatioTable.Lookup(ie.OptionalmimoN_M_Ratio.Value));
                    formatData.AddField("mimoN-M-Ratio", tempString_2);
                }
            }
            if(ie.OptionalmimoPilotConfiguration != null){
                formatData.BeginIE("mimoPilotConfiguration", NORRIRA.Decoder.Text.L3.IeMIMO_PilotConfiguration.GetValueText(ie.OptionalmimoPilotConfiguration));
                NORRIRA.Decoder.Text.L3.IeMIMO_PilotConfiguration.FormatIE(ie.OptionalmimoPilotConfiguration, formatData, context);
                formatData.EndIE();
            }
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMIMO_Parameters_r7 ie){
            return string.Empty;
        }


        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMIMO_Parameters_r7 ie){
            return "MIMO_Parameters_r7";
        }

    }
}
