/*
 * Renders a RemovedIntraFreqCellList choice into the report. A field named after the IE holds the
 * chosen alternative: removeAll, removeSome or removeNo. When the removeSome data exists, it is
 * followed by an array in which each intra-frequency cell ID becomes the label of an item that has
 * no content.
 */
namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRemovedIntraFreqCellList
    {
        /// <summary>
        /// Formats IE RemovedIntraFreqCellList into XML report.
        /// </summary>
        /// <param name="ie">IE <see cref="IeRemovedIntraFreqCellList"/></param>
        /// <param name="formatData"><see cref="FormatData"/></param>
        /// <param name="context"><see cref="TextDecoderContext"/></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRemovedIntraFreqCellList ie, FormatData formatData, TextDecoderContext context)
        {
            string tempString = string.Empty;
            // The values 0, 1 and 2 name the three alternatives. Anything else becomes "ERROR
            // Unknown choice", and formatting carries on.
            if (ie._choice_2 == 0)
            {
                tempString = "removeAllIntraFreqCells";
            }
            else if (ie._choice_2 == 1)
            {
                tempString = "removeSomeIntraFreqCells";
            }
            else if (ie._choice_2 == 2)
            {
                tempString = "removeNoIntraFreqCells";
            }
            else
            {
                tempString = "ERROR Unknown choice";
            }

            formatData.AddField("RemovedIntraFreqCellList", tempString);
            // The array is written whenever the removeSome object exists, without looking at the
            // index chosen above.
            if (ie.OptionalremoveSomeIntraFreqCells != null)
            {
                tempString = string.Empty;
                // A null _sequence_1 writes no array at all, while an empty one writes an array
                // with no items.
                if (ie.OptionalremoveSomeIntraFreqCells._sequence_1 != null)
                {
                    formatData.BeginArray("removeSomeIntraFreqCells", string.Empty);
                    foreach (var _item in ie.OptionalremoveSomeIntraFreqCells._sequence_1)
                    {
                        // Each cell ID is formatted with "{0}" and used as the item label, so a
                        // value of 5 gives an item labelled "5".
                        tempString = string.Format("{0}", _item.IntraFreqCellID);
                        // EndArrayItem follows at once, so each item carries only its label and no
                        // child content.
                        formatData.BeginArrayItem(tempString);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Returns the value of the <see cref="IeRemovedIntraFreqCellList"/>
        /// </summary>
        /// <param name="ie">IE <see cref="IeRemovedIntraFreqCellList"/></param>
        /// <returns>Value of IE in text format</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRemovedIntraFreqCellList ie)
        {
            // Returns empty because the alternative name and the cell list are written by
            // FormatIE.
            return string.Empty;
        }

        /// <summary>
        /// Returns the name of the <see cref="IeRemovedIntraFreqCellList"/>
        /// </summary>
        /// <param name="ie">IE <see cref="IeRemovedIntraFreqCellList"/></param>
        /// <returns>Name of IE</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRemovedIntraFreqCellList ie)
        {
            return "RemovedIntraFreqCellList";
        }
    }
}
