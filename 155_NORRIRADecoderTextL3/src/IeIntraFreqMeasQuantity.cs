namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using System.Resources;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIntraFreqMeasQuantity
    {
        public static void FormatIE(this Messages.L3.IeIntraFreqMeasQuantity ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalfilterCoefficient != null)
            {
                string t0 = string.Empty;
                t0 = string.Format("{0}", Tables.FilterCoefficientTable.Lookup(ie.OptionalfilterCoefficient.Value));
                formatData.AddField("filterCoefficient", t0);
            }

            string t1 = string.Empty;
            if (ie._choice_2 == 0)
            {
                t1 = "fdd";
            }
            else if (ie._choice_2 == 1)
            {
                t1 = "tdd";
            }
            else
            {
                t1 = "ERROR Unknown choice";
            }

            formatData.AddField("modeSpecificInfo", t1);
            if (ie.OptionalfddintraFreqMeasQuantity_FDD != null)
            {
                string t2 = string.Empty;
                t2 = string.Format("{0}", Tables.IntraFreqMeasQuantity_FDDTable.Lookup(ie.OptionalfddintraFreqMeasQuantity_FDD.Value));
                formatData.AddField("intraFreqMeasQuantity-FDD", t2);
            }

            if (ie.OptionaltddintraFreqMeasQuantity_TDDList != null)
            {
                formatData.BeginIE("intraFreqMeasQuantity-TDDList", IeIntraFreqMeasQuantity_TDDList.GetValueText(ie.OptionaltddintraFreqMeasQuantity_TDDList));
                IeIntraFreqMeasQuantity_TDDList.FormatIE(ie.OptionaltddintraFreqMeasQuantity_TDDList, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this Messages.L3.IeIntraFreqMeasQuantity ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeIntraFreqMeasQuantity ie)
        {
            return "IntraFreqMeasQuantity";
        }
    }
}
