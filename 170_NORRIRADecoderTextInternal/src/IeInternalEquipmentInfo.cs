namespace NORRIRA.Decoder.Text.Internal
{
    /// <summary>
    /// Text formatting for: IeInternalEquipmentInfo
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeInternalEquipmentInfo
    {
        /// <summary>
        /// Format the information element as text
        /// </summary>
        /// <param name="ie">Information element instance</param>
        /// <param name="formatData">FormatData object for formatted text and field values</param>
        /// <param name="context">TextDecoderContext object for decoding options</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeInternalEquipmentInfo ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string fieldName = string.Empty;

            if (ie.Info != null)
            {
                formatData.BeginArray(DisplayStrings.DECODER_IE_ARRAY_INFO, string.Empty);
                foreach (NORRIRA.Decoder.Messages.Internal.IeInternalEquipmentInfo.InfoElement infoItem in ie.Info)
                {
                    formatData.BeginArrayItem(fieldName);
                    formatData.AddField("Info Type", string.Format("{0}:{1}",infoItem.InfoType,NORRIRA.Decoder.Text.Internal.Tables.InternalEquipmentInfoTypeTable.Lookup(infoItem.InfoType)));
                    formatData.BeginIE("Info String", NORRIRA.Decoder.Text.SharedUtility.IeLength8AsciiString_8bit.GetValueText(infoItem.InfoString));
                    NORRIRA.Decoder.Text.SharedUtility.IeLength8AsciiString_8bit.FormatIE(infoItem.InfoString, formatData, context);
                    formatData.EndIE();
                
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IeInternalEquipmentInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Internal.IeInternalEquipmentInfo ie)
        {
            return DisplayStrings.IE_INTERNAL_EQUIPMENT_INFO;
        }
    }
}
