namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Messages.L3;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellIdentification
    {
        
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellIdentification ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
            {
                formatData.BeginIE(IeLocationAreaIdentification.GetName(ie.locationAreaIdentification), IeLocationAreaIdentification.GetValueText(ie.locationAreaIdentification));
                IeLocationAreaIdentification.FormatIE(ie.locationAreaIdentification, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(IeRoutingAreaCode.GetName(ie.RAC), IeRoutingAreaCode.GetValueText(ie.RAC));
                IeRoutingAreaCode.FormatIE(ie.RAC, formatData, context);
                formatData.EndIE();
                IeNasCellIdentity.FormatIE(ie.cellIdentity, formatData, context);
            }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellIdentification ie)
            {
                return string.Empty;
            }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellIdentification ie)
            {
                return "Cell Identification";
            }
    }
}
