/*
 * Writes a flash-with-information array entry into a FormatData, nesting the record type and the
 * information record as child elements around the plain RECORD_LEN field.
 */
namespace NORRIRA.Decoder.Text.Cdma
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeFlashWithInformation_ArrayContent
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeFlashWithInformation_ArrayContent ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // BeginIE and EndIE must bracket each child's FormatIE call so that the child's output
            // lands inside its own element.
            formatData.BeginIE(ie.RECORD_TYPE.GetName(), ie.RECORD_TYPE.GetValueText());
            ie.RECORD_TYPE.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.AddField("RECORD_LEN", ie.RECORD_LEN);
            formatData.BeginIE(ie.InformationRecord.GetName(), ie.InformationRecord.GetValueText());
            ie.InformationRecord.FormatIE(formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// Empty value text means a parent opening this entry shows only its name.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeFlashWithInformation_ArrayContent ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeFlashWithInformation_ArrayContent ie)
        {
            return "IE_ALERT_WITH_INFORMATION_ARRAY_CONTENT";
        }
    }
}
