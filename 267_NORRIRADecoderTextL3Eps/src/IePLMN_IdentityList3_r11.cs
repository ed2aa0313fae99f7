namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3Eps;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePLMN_IdentityList3_r11
    {
        public static void FormatIE(this Messages.L3Eps.IePLMN_IdentityList3_r11 ie,
            Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            string plmnstr = string.Empty;

            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("mobileCountryNumber", string.Empty);
                foreach (Messages.L3Eps.IePLMN_Identity plmn in ie._sequence_1)
                {
                    formatData.BeginArrayItem(plmnstr);
                    plmn.FormatIE(formatData, context);

                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this Messages.L3Eps.IePLMN_IdentityList3_r11 ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3Eps.IePLMN_IdentityList3_r11 ie)
        {
            return "PLMN-IdentityList3-r11";
        }
    }
}
