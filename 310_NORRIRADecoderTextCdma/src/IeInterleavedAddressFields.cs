namespace NORRIRA.Decoder.Text.Cdma
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.Decoder.Text.SharedUtility;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterleavedAddressFields
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Cdma.IeInterleavedAddressFields ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("BCAST_INCLUDED", ie.BCAST_INCLUDED);
            if (ie.OptionalINCL_NUM_BCAST != null)
            {
                formatData.AddField("NUM_BCAST", ie.OptionalINCL_NUM_BCAST.NUM_BCAST);
            }

            formatData.AddField("IMSI_INCLUDED", ie.IMSI_INCLUDED);
            if (ie.OptionalINCL_NUM_IMSI != null)
            {
                formatData.AddField("NUM_IMSI", ie.OptionalINCL_NUM_IMSI.NUM_IMSI);
            }

            formatData.AddField("TMSI_INCLUDED", ie.TMSI_INCLUDED);
            if (ie.OptionalINCL_NUM_TMSI != null)
            {
                formatData.AddField("NUM_TMSI", ie.OptionalINCL_NUM_TMSI.NUM_TMSI);
            }

            formatData.AddField("RESERVED_TYPE_INCLUDED", ie.RESERVED_TYPE_INCLUDED);
            if (ie.OptionalINCL_NUM_RESERVED_TYPE != null)
            {
                formatData.AddField("NUM_RESERVED_TYPE", ie.OptionalINCL_NUM_RESERVED_TYPE.NUM_RESERVED_TYPE);
            }

            string text = string.Empty;
            if (ie.OptionalBURST_TYPE_ARRAY != null)
            {
                formatData.BeginArray("BURST_TYPE_ARRAY", string.Empty);

                foreach (byte item in ie.OptionalBURST_TYPE_ARRAY)
                {
                    text = string.Format("0x{0:X2}", item);
                    formatData.BeginArrayItem(text);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

            string arrayText = string.Empty;
            if (ie.Content != null)
            {

                formatData.BeginArray("Content", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Cdma.IeInterleavedAddressFields.ContentElement contentElement in ie.Content)
                {
                    formatData.BeginArrayItem(arrayText);
                    if (contentElement.OptionalBC_ADDR_BLOCK != null)
                    {
                        formatData.BeginIE(contentElement.OptionalBC_ADDR_BLOCK.GetName(), contentElement.OptionalBC_ADDR_BLOCK.GetValueText());
                        contentElement.OptionalBC_ADDR_BLOCK.FormatIE(formatData, context);
                        formatData.EndIE();
                    }

                    if (contentElement.OptionalIMSI_ADDR_BLOCK != null)
                    {
                        formatData.BeginIE(contentElement.OptionalIMSI_ADDR_BLOCK.GetName(), contentElement.OptionalIMSI_ADDR_BLOCK.GetValueText());
                        contentElement.OptionalIMSI_ADDR_BLOCK.FormatIE(formatData, context);
                        formatData.EndIE();
                    }

                    if (contentElement.OptionalTMSI_ADDR_BLOCK != null)
                    {
                        formatData.BeginIE(contentElement.OptionalTMSI_ADDR_BLOCK.GetName(), contentElement.OptionalTMSI_ADDR_BLOCK.GetValueText());
                        contentElement.OptionalTMSI_ADDR_BLOCK.FormatIE(formatData, context);
                        formatData.EndIE();
                    }

                    if (contentElement.OptionalRESERVED_ADDR_BLOCK != null)
                    {
                        formatData.BeginIE(contentElement.OptionalRESERVED_ADDR_BLOCK.GetName(), contentElement.OptionalRESERVED_ADDR_BLOCK.GetValueText());
                        contentElement.OptionalRESERVED_ADDR_BLOCK.FormatIE(formatData, context);
                        formatData.EndIE();
                    }

                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Cdma.IeInterleavedAddressFields ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Cdma.IeInterleavedAddressFields ie)
        {
            return "InterleavedAddressFields";
        }
    }
}
