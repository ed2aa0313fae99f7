namespace NORRIRA.Decoder.Text.L3Eps
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Text.SharedUtility;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePLMN_IdentityList2
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IePLMN_IdentityList2 ie, FormatData formatData, TextDecoderContext context)
        {
            string arrayitemfieldSequence_1 = string.Empty;

            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("plmn_IdentityList2", string.Empty);
                foreach (var sequence_1 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(arrayitemfieldSequence_1);
                    IePLMN_Identity.FormatIE(sequence_1, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IePLMN_IdentityList2 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IePLMN_IdentityList2 ie)
        {
            return "plmn-IdentityList2";
        }
    }
}
