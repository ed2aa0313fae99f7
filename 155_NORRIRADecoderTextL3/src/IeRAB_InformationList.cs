using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    using Tables = NORRIRA.Decoder.Text.L3.Tables;
    using SharedUtility = NORRIRA.Decoder.Text.SharedUtility;
    using IdentityRepository = NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;



    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]public static class IeRAB_InformationList {


        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationList ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context){
            {
                string tempString_1 = string.Empty;
                if(ie._sequence_1 != null){
                    formatData.BeginArray("RAB-InformationList", string.Empty);
                    foreach(NORRIRA.Decoder.Messages.L3.IeRAB_Info valueItem in ie._sequence_1){
                        formatData.BeginArrayItem(tempString_1);
                        NORRIRA.Decoder.Text.L3.IeRAB_Info.FormatIE(valueItem, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationList ie){
            return string.Empty;
        }


        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationList ie){
            return "RAB_InformationList";
        }

    }
}
