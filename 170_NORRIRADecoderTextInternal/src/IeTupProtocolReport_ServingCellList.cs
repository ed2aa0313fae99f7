using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Text.Internal
{
    /// <summary>
    /// Static Class. Provides methods for formatting the ProductSpecDocComments.IeTupProtocolReport_ServingCellList information element into text format.  <para>Information element holding a set of defined serving cell boundaries</para>/> 
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTupProtocolReport_ServingCellList
    {
        /// <summary>
        /// Formats the IeTupProtocolReport_ServingCellList Information Element and its sub IEs.
        /// </summary>
        /// <param name="ie">The type object containing the Information Element data to be formatted.</param>
        /// <param name="formatData">The formatData object handling the log information.</param>
        /// <param name="context">The</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_ServingCellList ie, FormatData formatData, TextDecoderContext context)
        {
                    formatData.AddField("EnableList", string.Format("{0} {1}", ie.EnableList, NORRIRA.Decoder.Text.Internal.Tables.TupProtocolReport_ServingCellList_EnableTable.Lookup(ie.EnableList)));
            if (ie.OptionalListEnable != null)
            {
                    IeTupProtocolReport_ChannelNumberList.FormatIE(ie.OptionalListEnable, formatData, context);
            }
        }

        /// <summary>
        /// Gets the text value of this Information Element.
        /// </summary>
        /// <param name="ie">The information element object containing the value information to return.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_ServingCellList ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the text value name of this Information Element.
        /// </summary>
        /// <param name="ie">The information element object containing the value information to return.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_ServingCellList ie)
        {
            return "Serving Cell List";
        }
    }
}
