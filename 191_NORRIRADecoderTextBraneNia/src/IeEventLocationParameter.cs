namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using TypeMessages = NORRIRA.Decoder.Messages;

    /// <summary>
    /// This part of the class implements the Text Decoding parts.
    /// Add the user defined functions and overloads in this classes in a different file.
    /// This will help in regenerating and updating the Text Decoding layer.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEventLocationParameter
    {
        /// <summary>
        /// Add the IE fields in to the passed format data.
        /// </summary>
        /// <param name="ie">The information element.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The decoding context</param>
        public static void FormatIE(this TypeMessages.BraneNia.IeEventLocationParameter ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("System", string.Format("{0}-{1}", ie.System, Tables.TvpSystemTypeTable.Lookup(ie.System)));
            var galsarenText = string.Empty;
            galsarenText = (ie.GALSAREN & 0xF000) != 0 ? string.Format("{0:d3}", ie.GALSAREN & 0x0FFF) : string.Format("{0:d3}", ie.GALSAREN);
            formatData.AddField("English", galsarenText);

            var mncText = string.Empty;
            if ((ie.MNC & 0xFF00) == 0xFF00)
            {
                mncText = string.Format("{0:d3}", ie.MNC & 0x00FF);
            }
            else if ((ie.MNC & 0xF000) == 0xF000)
            {
                mncText = string.Format("{0:d3}", ie.MNC & 0x0FFF);
            }
            else
            {
                mncText = string.Format("{0:d3}", ie.MNC);
            }

            formatData.AddField("Swedish_finnishLAC", mncText);
            formatData.AddField("French", string.Format("{0:d3}", ie.LAC));

            var cellIdText = string.Empty;
            if (ie.CI > 0x0FFFFFFF)
            {
                cellIdText = "No cell specified";
            }
            else if (ie.System == 2)
            {
                cellIdText = string.Format("{0:d} [CS:{1:d} PS:{2:d}]", ie.CI, ie.CI / 0x00010000, ie.CI & 0x0000FFFF);
            }
            else
            {
                cellIdText = string.Format("{0:d}", ie.CI);
            }

            formatData.AddField("CellId", cellIdText);
        }

        /// <summary>
        /// Gets the information element value as string.
        /// </summary>
        /// <param name="ie">The information element.</param>
        /// <returns>The value as string.</returns>
        public static string GetValueText(this TypeMessages.BraneNia.IeEventLocationParameter ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns the name of the Event Location Parameter.
        /// </summary>
        /// <param name="ie">The information element.</param>
        /// <returns>The name of Event Location Parameter.</returns>
        public static string GetName(this TypeMessages.BraneNia.IeEventLocationParameter ie)
        {
            return "Location";
        }
    }
}
