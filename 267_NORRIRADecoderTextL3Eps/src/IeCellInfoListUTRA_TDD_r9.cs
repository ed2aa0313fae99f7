namespace NORRIRA.Decoder.Text.L3Eps
{
    using NORRIRA.Decoder.Framework.Text;

    using NORRIRA.Decoder.Messages.L3Eps;

    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellInfoListUTRA_TDD_r9
    {
        public static void FormatIE(this Messages.L3Eps.IeCellInfoListUTRA_TDD_r9 ie, FormatData formatData, TextDecoderContext context)
        {
            string value = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("IeCellInfoListUTRA_TDD_r9", string.Empty);
                foreach(var sequence_1Element in ie._sequence_1)
                {
                    formatData.BeginArrayItem(value);
                    IeCellInfoUTRA_TDD_r9.FormatIE(sequence_1Element, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this Messages.L3Eps.IeCellInfoListUTRA_TDD_r9 ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3Eps.IeCellInfoListUTRA_TDD_r9 ie)
        {
            return "IeCellInfoListUTRA_TDD_r9";
        }
    }
}
