namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLCSClientName
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLCSClientName ie, FormatData formatData, TextDecoderContext context)
        {
            String strData = string.Empty;
            if (ie.data != null)
            {
                formatData.BeginArray("data", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeLCSClientName.dataElement dataArrayData in ie.data)
                {
                    formatData.BeginArrayItem(strData);
                    if (dataArrayData.OptionaldataCodingScheme != null)
                    {
                        formatData.BeginIE(IeUSSD_DataCodingScheme.GetName(dataArrayData.OptionaldataCodingScheme), IeUSSD_DataCodingScheme.GetValueText(dataArrayData.OptionaldataCodingScheme));
                        IeUSSD_DataCodingScheme.FormatIE(dataArrayData.OptionaldataCodingScheme, formatData, context);
                        formatData.EndIE();
                    }
                    if (dataArrayData.OptionalnameString != null)
                    {
                        formatData.BeginIE(IeNameString.GetName(dataArrayData.OptionalnameString), IeNameString.GetValueText(dataArrayData.OptionalnameString));
                        IeNameString.FormatIE(dataArrayData.OptionalnameString, formatData, context);
                        formatData.EndIE();
                    }
                    if (dataArrayData.Optionallcs_FormatIndicator != null)
                    {
                        formatData.BeginIE(IeLCS_FormatIndicator.GetName(dataArrayData.Optionallcs_FormatIndicator), IeLCS_FormatIndicator.GetValueText(dataArrayData.Optionallcs_FormatIndicator));
                        IeLCS_FormatIndicator.FormatIE(dataArrayData.Optionallcs_FormatIndicator, formatData, context);
                        formatData.EndIE();
                    }
                    if (dataArrayData.OptionalINVALID != null)
                    {
                        formatData.AddField("Len", dataArrayData.OptionalINVALID.Len);
                        if (dataArrayData.OptionalINVALID.OptionalparameterData != null)
                        {
                            formatData.BeginIE(IeHexString_8bit.GetName(dataArrayData.OptionalINVALID.OptionalparameterData), IeHexString_8bit.GetValueText(dataArrayData.OptionalINVALID.OptionalparameterData));
                            IeHexString_8bit.FormatIE(dataArrayData.OptionalINVALID.OptionalparameterData, formatData, context);
                            formatData.EndIE();
                        }
                    }
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLCSClientName ie)
        {
            return string.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeLCSClientName ie)
        {
			return "LCS Client Name";
        }
    }
}
