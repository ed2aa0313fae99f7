namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUmtsTargetCellStruct
    {
        #region Static Public Methods

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUmtsTargetCellStruct ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalfdd != null)
            {
                formatData.BeginIE(IeUtranFddTargetCell.GetName(ie.Optionalfdd), IeUtranFddTargetCell.GetValueText(ie.Optionalfdd));
                IeUtranFddTargetCell.FormatIE(ie.Optionalfdd, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaltdd != null)
            {
                formatData.BeginIE(IeUtranTddTargetCell.GetName(ie.Optionaltdd), IeUtranTddTargetCell.GetValueText(ie.Optionaltdd));
                IeUtranTddTargetCell.FormatIE(ie.Optionaltdd, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalMORE != null)
            {
                if (ie.OptionalMORE.OptionalR5 != null)
                {
                    if (ie.OptionalMORE.OptionalR5.Optionalext != null)
                    {
                        formatData.BeginIE(IeG_RNTI_extension.GetName(ie.OptionalMORE.OptionalR5.Optionalext), IeG_RNTI_extension.GetValueText(ie.OptionalMORE.OptionalR5.Optionalext));
                        IeG_RNTI_extension.FormatIE(ie.OptionalMORE.OptionalR5.Optionalext, formatData, context);
                        formatData.EndIE();
                    }
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUmtsTargetCellStruct ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUmtsTargetCellStruct ie)
        {
            return "3G Target Cell";
        }

        #endregion
    }
}
