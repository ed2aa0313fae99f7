namespace NORRIRA.Decoder.Text.L3Eps
{
    using NORRIRA.Decoder.Framework.Text;

    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Text.L3Eps.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBandClassPriorityHRPD
    {
        public static void FormatIE(this Messages.L3Eps.IeBandClassPriorityHRPD ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("extensionBit0", ie.extensionBit0);
            var optionalbandClass = ie.OptionalbandClass;
            if(optionalbandClass.HasValue)
            {
                string value = string.Empty;
                value = string.Format("[{0}]", BandclassCDMA2000Table.Lookup(ie.OptionalbandClass.Value));
                formatData.AddField("OptionalbandClass", value);
            }

            if(ie.OptionalbandClassExtension != null)
            {
                formatData.BeginIE(
                  IeAsn1PerSemiConstrainedWholeNumber.GetName(ie.OptionalbandClassExtension),
                  IeAsn1PerSemiConstrainedWholeNumber.GetValueText(ie.OptionalbandClassExtension));
                IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalbandClassExtension, formatData, context);
                formatData.EndIE();
            }

            formatData.BeginIE(IeCellReselectionPriority.GetName(ie.cellReselectionPriority), IeCellReselectionPriority.GetValueText(ie.cellReselectionPriority));
            IeCellReselectionPriority.FormatIE(ie.cellReselectionPriority, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this Messages.L3Eps.IeBandClassPriorityHRPD ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3Eps.IeBandClassPriorityHRPD ie)
        {
            return "IeBandClassPriorityHRPD";
        }
    }
}
