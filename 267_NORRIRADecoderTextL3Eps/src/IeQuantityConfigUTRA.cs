namespace NORRIRA.Decoder.Text.L3Eps
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;

    using NORRIRA.Decoder.Messages.L3Eps;

    /// <summary>
    /// Formatting for message-class: IeQuantityConfigUTRA
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQuantityConfigUTRA
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeQuantityConfigUTRA ie, FormatData formatData, TextDecoderContext context)
        {
            string fieldText = System.String.Empty;
            switch (ie.measQuantityUTRA_FDD)
            {
                case 0:
                    fieldText = "cpich-rscp";
                    break;
                case 1:
                    fieldText = "cpich-ecn0";
                    break;
                default:
                    fieldText = "Unknown Value";
                    break;

            }
            formatData.AddField("MeasQuantity", fieldText, new object[] { });
            formatData.BeginIE("MeasQuantityUTRA_TDD", IeDummyIE.GetValueText(ie.measQuantityUTRA_TDD));
            IeDummyIE.FormatIE(ie.measQuantityUTRA_TDD, formatData, context);
            formatData.EndIE();
            if (ie.OptionalextensionBit0 != null)
            {
                formatData.AddField("Extension_Bit_0", ie.OptionalextensionBit0);
                if (ie.OptionalfilterCoefficient != null)
                {
                    string filterCoefficientFieldText = String.Empty;
                    filterCoefficientFieldText = String.Format("{0}", NORRIRA.Decoder.Text.L3Eps.Tables.FilterCoefficientTable.Lookup(ie.OptionalfilterCoefficient.Value));
                    formatData.AddField("FilterCoefficient", filterCoefficientFieldText, new object[] { });
                }
                if (ie.OptionalfilterCoefficientExtension != null)
                {
                    formatData.BeginIE("FilterCoefficientExtension", IeAsn1PerSemiConstrainedWholeNumber.GetValueText(ie.OptionalfilterCoefficientExtension));
                    IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalfilterCoefficientExtension, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeQuantityConfigUTRA ie)
        {
            return String.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3Eps.IeQuantityConfigUTRA ie)
        {
            return "QuantityConfigUTRA";
        }

    }
}
