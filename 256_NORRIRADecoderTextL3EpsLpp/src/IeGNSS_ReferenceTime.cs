namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages.L3EpsLpp;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGNSS_ReferenceTime
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_ReferenceTime ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("gnss-SystemTime", IeGNSS_SystemTime.GetValueText(ie.gnss_SystemTime));
            IeGNSS_SystemTime.FormatIE(ie.gnss_SystemTime, formatData, context);
            formatData.EndIE();
            if (ie.OptionalreferenceTimeUnc != null)
            {
                formatData.AddField("referenceTimeUnc", ie.OptionalreferenceTimeUnc);
            }
            if (ie.Optionalgnss_ReferenceTimeForCells != null)
            {
                string text2 = string.Empty;
                if ((ie.Optionalgnss_ReferenceTimeForCells._sequence_1 != null))
                {
                    formatData.BeginArray("gnss-ReferenceTimeForCells", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_ReferenceTimeForOneCell element3 in ie.Optionalgnss_ReferenceTimeForCells._sequence_1)
                    {
                        formatData.BeginArrayItem(text2);
                        IeGNSS_ReferenceTimeForOneCell.FormatIE(element3, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_ReferenceTime ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_ReferenceTime ie)
        {
            return "GNSS-ReferenceTime";
        }
    }
}
