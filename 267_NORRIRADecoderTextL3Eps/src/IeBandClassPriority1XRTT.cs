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
    /// Formatting for message-class: IeBandClassPriority1XRTT
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBandClassPriority1XRTT
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeBandClassPriority1XRTT ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Extension_Bit_0", ie.extensionBit0);
            if (ie.OptionalbandClass != null)
            {
                string bandClassFieldText = String.Empty;
                bandClassFieldText = String.Format("{0}", NORRIRA.Decoder.Text.L3Eps.Tables.BandclassCDMA2000Table.Lookup(ie.OptionalbandClass.Value));
                formatData.AddField("BandClass", bandClassFieldText, new object[] { });
            }
            if (ie.OptionalbandClassExtension != null)
            {
                formatData.BeginIE("BandClassExtension", IeAsn1PerSemiConstrainedWholeNumber.GetValueText(ie.OptionalbandClassExtension));
                IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalbandClassExtension, formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE("CellReselectionPriority", IeCellReselectionPriority.GetValueText(ie.cellReselectionPriority));
            IeCellReselectionPriority.FormatIE(ie.cellReselectionPriority, formatData, context);
            formatData.EndIE();
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeBandClassPriority1XRTT ie)
        {
            return String.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3Eps.IeBandClassPriority1XRTT ie)
        {
            return "BandClassPriority1XRTT";
        }
    }
}
