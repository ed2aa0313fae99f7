namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePhyLayerParameters_v9d0
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IePhyLayerParameters_v9d0 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionaltm5_FDD_r9 != null)
            {
                formatData.BeginIE(Resources.Optionaltm5_FDD_r9, IeDummyIE.GetValueText(ie.Optionaltm5_FDD_r9));
                IeDummyIE.FormatIE(ie.Optionaltm5_FDD_r9, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaltm5_TDD_r9 != null)
            {
                formatData.BeginIE(Resources.Optionaltm5_TDD_r9, IeDummyIE.GetValueText(ie.Optionaltm5_TDD_r9));
                IeDummyIE.FormatIE(ie.Optionaltm5_TDD_r9, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IePhyLayerParameters_v9d0 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IePhyLayerParameters_v9d0 ie)
        {
            return Resources.IePhyLayerParameters_v9d0;
        }
    }
}
