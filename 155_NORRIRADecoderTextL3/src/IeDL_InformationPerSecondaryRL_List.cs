using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_InformationPerSecondaryRL_List
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerSecondaryRL_List ie, FormatData formatData, TextDecoderContext context)
        {

            // Sequence Of
            string _sequence_1Text = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("DL-InformationPerSecondaryRL-List", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeDL_InformationPerSecondaryRL ie_sequence_1 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(_sequence_1Text);
                    ie_sequence_1.FormatIE(formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerSecondaryRL_List ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerSecondaryRL_List ie)
        {
            return "DL_InformationPerSecondaryRL_List";
        }
    }
}
