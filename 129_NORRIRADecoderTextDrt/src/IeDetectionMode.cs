namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    using NORRIRA.Decoder.Text.Drt.Tables;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDetectionMode
    {
        /// @brief This function is used to format a IeDetectionMode IE
        ///        into meaningful text and add it to the format data as a field.
        /// @param ie          [in] The IeDetectionMode IE.
        /// @param formatData  [in] The FormatData instance to add the field to.
        /// @param context     [in] The TextDecoderContext instance to use.
        /// @return            none
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDetectionMode ie, FormatData formatData, TextDecoderContext context)
        {
            // Format field
            formatData.AddField("Event type", string.Format("{0} ({1})", ie.detectionMode, DETECTION_MODETable.Lookup(ie.detectionMode)));
        }

        /// @brief This function is used to retrieve a brief string representing
        ///        the data of an IeDetectionMode IE.
        /// @param ie  [in] The IeDetectionMode IE.
        /// @return    The string of the data.
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDetectionMode ie)
        {
            return string.Empty;
        }

        /// @brief This function is used to retrieve the name of the
        ///        IeDetectionMode IE.
        /// @param ie  [in] The IeDetectionMode IE.
        /// @return    The name of the IeDetectionMode IE.
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDetectionMode ie)
        {
            return "DetectionMode";
        }
    }
}
