namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellIndex
    {
        /// @brief This function is used to format a IeCellIndex IE
        ///        into meaningful text and add it to the format data as a field.
        /// @param ie          [in] The IeCellIndex IE.
        /// @param formatData  [in] The FormatData instance to add the field to.
        /// @param context     [in] The TextDecoderContext instance to use.
        /// @return            none
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeCellIndex ie, FormatData formatData, TextDecoderContext context)
        {
            // Format field
            formatData.AddField("PCI (Physical Cell Id)", ie.PCI);
            formatData.AddField("PCI Group", ie.PCIG);
        }

        /// @brief This function is used to retrieve a brief string representing
        ///        the data of an IeCellIndex IE.
        /// @param ie  [in] The IeCellIndex IE.
        /// @return    The string of the data.
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeCellIndex ie)
        {
            return string.Empty;
        }

        /// @brief This function is used to retrieve the name of the
        ///        IeCellIndex IE.
        /// @param ie  [in] The IeCellIndex IE.
        /// @return    The name of the IeCellIndex IE.
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeCellIndex ie)
        {
            return "CellIndex";
        }
    }
}
