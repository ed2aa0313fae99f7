namespace NORRIRA.Decoder.Text.L3Eps
{
    using NORRIRA.Decoder.Framework.Text;

    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Text.L3Eps.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSTAG_ToReleaseList_r11
    {
        public static void FormatIE(this Messages.L3Eps.IeSTAG_ToReleaseList_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            string value = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("IeSTAG_ToReleaseList_r11", string.Empty);
                foreach(var sequence_1Element in ie._sequence_1)
                {
                    value = string.Format("[{0}]", sequence_1Element.STAG_Id_r11);
                    formatData.BeginArrayItem(value);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this Messages.L3Eps.IeSTAG_ToReleaseList_r11 ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3Eps.IeSTAG_ToReleaseList_r11 ie)
        {
            return "IeSTAG_ToReleaseList_r11";
        }
    }
}
