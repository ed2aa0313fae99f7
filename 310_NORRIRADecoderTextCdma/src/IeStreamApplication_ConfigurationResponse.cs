namespace NORRIRA.Decoder.Text.Cdma
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Cdma;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeStreamApplication_ConfigurationResponse
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeStreamApplication_ConfigurationResponse ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(gnga8s.qfuvok("", 13453), ie.TransactionID);
            { // SetMethod FormatList

                string tag = string.Empty;
                if (ie.AttributeOverrideArray != null)
                {
                    { // BeginGroup
                        formatData.BeginArray(gnga8s.qfuvok("", 63570), string.Empty);
                        foreach (NORRIRA.Decoder.Messages.Cdma.IeAttributeRecord element in ie.AttributeOverrideArray)
                        {
                            formatData.BeginArrayItem(tag);
                            formatData.BeginIE(IeAttributeRecord.GetName(element), IeAttributeRecord.GetValueText(element));
                            IeAttributeRecord.FormatIE(element, formatData, context);
                            formatData.EndIE();
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeStreamApplication_ConfigurationResponse ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeStreamApplication_ConfigurationResponse ie)
        {
            return gnga8s.qfuvok("", 40015);
        }
    }
}
