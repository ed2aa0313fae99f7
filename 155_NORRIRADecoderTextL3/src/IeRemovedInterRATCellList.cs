namespace NORRIRA.Decoder.Text.L3
{
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRemovedInterRATCellList
    {
        /// <summary>
        /// Formats all the Text for IEs included in this one.
        /// </summary>
        /// <param name="ie">the IE that we should be outputting Text for.</param>
        /// <param name="formatData">the format data interface into which text will be output and which will manage hiding and showing buttons.</param>
        /// <param name="context">the context for this operation, containing the message and other helpful information.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRemovedInterRATCellList ie, FormatData formatData, TextDecoderContext context)
        {
            string tempString = string.Empty;

            #region Choice RemovedInterRATCellList
            if (ie._choice_2 == 0)
            {
                tempString = "removeAllInterRATCells";
            }
            else if (ie._choice_2 == 1)
            {
                tempString = "removeSomeInterRATCells";
            }
            else if (ie._choice_2 == 2)
            {
                tempString = "removeNoInterRATCells";
            }
            else
            {
                tempString = "ERROR Unknown choice";
            }
            formatData.AddField("RemovedInterRATCellList", tempString);
            //IE this item
            {
                //Always encode
                var TEST = ie.OptionalremoveAllInterRATCells;
            }
            //End of IE this item
            //IE this item
            {
                //Optional item, encode only if flag is true
                if (ie.OptionalremoveSomeInterRATCells != null)
                {
                    //The item is flagged as Optional
                    //Or it is flagged as SequenceExtension but older irat will skip
                    //Or it is flagged as Sequence but classes generated so it will always exist

                    tempString = string.Empty;
                    if (ie.OptionalremoveSomeInterRATCells._sequence_1 != null)
                    {
                        formatData.BeginArray("removeSomeInterRATCells", string.Empty);

                        foreach (NORRIRA.Decoder.Messages.L3.IeInterRATCellID element in ie.OptionalremoveSomeInterRATCells._sequence_1)
                        {
                            tempString = string.Format("{0}", element.InterRATCellID);
                            formatData.BeginArrayItem(tempString);

                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }


                }

            }
            //End of IE this item
            //IE this item
            {
                //Always encode
                var TEST = ie.OptionalremoveNoInterRATCells;
            }
            //End of IE this item
            #endregion
        }

        /// <summary>
        /// Gets the "Value" column text for this IE. This method is used to supply an overview text whether the IE is collapsed or expanded.
        /// </summary>
        /// <param name="ie">the IE that we should get the value string of</param>
        /// <returns>the "Value" column text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRemovedInterRATCellList ie)
        {
            string tempString = string.Empty;
            //RemovedInterRATCellList (Choice)
            return tempString;
        }

        /// <summary>
        /// Gets the "Name" column text for this IE.
        /// </summary>
        /// <param name="ie">The IE to get the Name value from</param>
        /// <returns>the "Name" column text</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRemovedInterRATCellList ie)
        {
            return "RemovedInterRATCellList";
        }
    }
}
