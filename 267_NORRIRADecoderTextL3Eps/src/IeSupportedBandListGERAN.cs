namespace NORRIRA.Decoder.Text.L3Eps
{
    using NORRIRA.Decoder.Framework.Text;

    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Text.L3Eps.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSupportedBandListGERAN
    {
        public static void FormatIE(this Messages.L3Eps.IeSupportedBandListGERAN ie, FormatData formatData, TextDecoderContext context)
        {
            string value = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("IeSupportedBandListGERAN", string.Empty);
                foreach(var sequence_1Element in ie._sequence_1)
                {
                    formatData.BeginArrayItem(value);
                    formatData.AddField("_sequence_1Element_extensionBit0", sequence_1Element.extensionBit0);
                    var optionalitem = sequence_1Element.Optionalitem;
                    if(optionalitem.HasValue)
                    {
                        string value3 = string.Empty;
                        value3 = string.Format("[{0}]", SupportedBandGERANTable.Lookup(sequence_1Element.Optionalitem.Value));
                        formatData.AddField("_sequence_1Element_Optionalitem", value3);
                    }

                    if(sequence_1Element.OptionalitemExtension != null)
                    {
                        formatData.BeginIE(
                          IeAsn1PerSemiConstrainedWholeNumber.GetName(sequence_1Element.OptionalitemExtension),
                          IeAsn1PerSemiConstrainedWholeNumber.GetValueText(sequence_1Element.OptionalitemExtension));
                        IeAsn1PerSemiConstrainedWholeNumber.FormatIE(sequence_1Element.OptionalitemExtension, formatData, context);
                        formatData.EndIE();
                    }

                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this Messages.L3Eps.IeSupportedBandListGERAN ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3Eps.IeSupportedBandListGERAN ie)
        {
            return "IeSupportedBandListGERAN";
        }
    }
}
