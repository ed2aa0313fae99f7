using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Multiple PLMN List
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMultiplePLMN_List_r6
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMultiplePLMN_List_r6 ie, FormatData formatData, TextDecoderContext context)
        {
            string tmp__76C71 = string.Empty;
            if (ie.mibPLMN_Identity == 0)
            {
                tmp__76C71 = "False";
            }
            else
            {
                tmp__76C71 = "True";
            }

            formatData.AddField("mibPLMN-Identity", tmp__76C71);
            string tmp__76C72 = string.Empty;

            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("multiplePLMNs", string.Empty);
                foreach (var tmp__76C74 in ie._sequence_1 )
                {
                    formatData.BeginArrayItem(tmp__76C72);
                    IePLMN_IdentityWithOptionalGALSAREN_r6.FormatIE(tmp__76C74, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMultiplePLMN_List_r6 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMultiplePLMN_List_r6 ie)
        {
            return "MultiplePLMN_List_r6";
        }
    }
}
