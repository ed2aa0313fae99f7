namespace NORRIRA.Decoder.Text.Cdma
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Cdma;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAttributeRecord
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeAttributeRecord ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(gnga8s.qfuvok("", 61586), ie.Length);
            { // SetMethod FormatList

                {
                    formatData.AddField(gnga8s.qfuvok("", 54671), ie.AttributeID);
                    { // BeginGroup
                        { // BeginSequence
                            if (null != ie.OptionalComplexAttribute)
                            {
                                { // BeginSequence
                                    string tag = string.Empty;
                                    if (null != ie.OptionalComplexAttribute.AttributeValueArray)
                                    {
                                        { // BeginGroup
                                            formatData.BeginArray(gnga8s.qfuvok("", 31304), string.Empty);
                                            foreach (byte element in ie.OptionalComplexAttribute.AttributeValueArray)
                                            {
                                                tag = string.Format(gnga8s.qfuvok("", 16967), element);

                                                formatData.BeginArrayItem(tag);
                                                formatData.EndArrayItem();
                                            }
                                            formatData.EndArray();
                                        }
                                    }
                                    { // BeginGroup
                                        formatData.BeginIE(gnga8s.qfuvok("", 9538), IeAttributeValueArray.GetValueText(ie.OptionalComplexAttribute.ComplexAttributeValueArray));
                                        IeAttributeValueArray.FormatIE(ie.OptionalComplexAttribute.ComplexAttributeValueArray, formatData, context);
                                        formatData.EndIE();
                                    }
                                }
                            }
                            if (null != ie.OptionalSimplexAttributeValueArray)
                            {
                                { // BeginGroup
                                    formatData.BeginIE(gnga8s.qfuvok("", 8014), IeAttributeValueArray.GetValueText(ie.OptionalSimplexAttributeValueArray));
                                    IeAttributeValueArray.FormatIE(ie.OptionalSimplexAttributeValueArray, formatData, context);
                                    formatData.EndIE();
                                }
                            }
                        }
                    }
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeAttributeRecord ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeAttributeRecord ie)
        {
            return gnga8s.qfuvok("", 2709);
        }
    }
}
