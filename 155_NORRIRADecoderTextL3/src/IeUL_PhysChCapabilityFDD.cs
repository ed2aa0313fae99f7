namespace NORRIRA.Decoder.Text.L3
{
	using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_PhysChCapabilityFDD
    {
        //===========================================================================================================================
        // Format Methods
        //===========================================================================================================================

        /// <summary>
        /// IE level format.
        /// </summary>
        /// <param name="formatData">The formatData stuff.</param>
        public static void FormatIE(this Messages.L3.IeUL_PhysChCapabilityFDD ie, FormatData formatData, TextDecoderContext context)
        {
            string lookupKey = string.Empty;

            lookupKey = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.MaxNoDPDCH_BitsTransmittedTable.Lookup(ie.maxNoDPDCH_BitsTransmitted));
            formatData.AddField("maxNoDPDCH-BitsTransmitted", lookupKey);

            string dummyText = string.Empty;

            if (ie.dummy == 0)
            {
                dummyText = "False";
            }
            else
            {
                dummyText = "True";
            }
            formatData.AddField("dummy", dummyText);
        }

        /// <summary>
        /// Gets the value text of the IE.
        /// </summary>
        /// <returns>The value text as a string.</returns>
        public static string GetValueText(this Messages.L3.IeUL_PhysChCapabilityFDD ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the short name of the IE type.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>Stirng of the name.</returns>
        public static string GetName(this Messages.L3.IeUL_PhysChCapabilityFDD ie)
        {
            return "UL_PhysChCapabilityFDD";
        }
    }
}
