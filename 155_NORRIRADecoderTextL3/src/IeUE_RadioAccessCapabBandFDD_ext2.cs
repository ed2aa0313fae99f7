namespace NORRIRA.Decoder.Text.L3
{
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_RadioAccessCapabBandFDD_ext2
    {
        /// <summary>
        /// Formats all the Text for IEs included in this one.
        /// </summary>
        /// <param name="ie">the IE that we should be outputting Text for.</param>
        /// <param name="formatData">the format data interface into which text will be output and which will manage hiding and showing buttons.</param>
        /// <param name="context">the context for this operation, containing the message and other helpful information.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabBandFDD_ext2 ie, FormatData formatData, TextDecoderContext context)
        {
            string tempString = string.Empty;

            #region Optional Sequence UE-RadioAccessCapabBandFDD
            {
                //Optional item, encode only if flag is true
                if (ie.OptionalradioFrequencyBandFDD.HasValue == true)
                {
                    //The item is flagged as Optional
                    //Or it is flagged as SequenceExtension but older irat will skip
                    //Or it is flagged as Sequence but classes generated so it will always exist

                    tempString = string.Empty;

                    tempString = string.Format("{0}", RadioFrequencyBandFDDTable.Lookup(ie.OptionalradioFrequencyBandFDD.Value));
                    formatData.AddField("radioFrequencyBandFDD", tempString);
                }

            }
            //End of IE this item
            //IE this item
            {
                //Optional item, encode only if flag is true
                if (ie.OptionalradioFrequencyBandFDD2.HasValue == true)
                {
                    //The item is flagged as Optional
                    //Or it is flagged as SequenceExtension but older irat will skip
                    //Or it is flagged as Sequence but classes generated so it will always exist

                    tempString = string.Empty;

                    tempString = string.Format("{0}", RadioFrequencyBandFDD2Table.Lookup(ie.OptionalradioFrequencyBandFDD2.Value));
                    formatData.AddField("radioFrequencyBandFDD2", tempString);
                }

            }
            //End of IE this item
            //IE this item
            {
                formatData.BeginIE("compressedModeMeasCapabFDDList3", IeCompressedModeMeasCapabFDDList3.GetValueText(ie.compressedModeMeasCapabFDDList3));

                IeCompressedModeMeasCapabFDDList3.FormatIE(ie.compressedModeMeasCapabFDDList3, formatData, context);

                formatData.EndIE();
            }
            //End of IE this item

            #endregion
        }

        /// <summary>
        /// Gets the "Value" column text for this IE. This method is used to supply an overview text whether the IE is collapsed or expanded.
        /// </summary>
        /// <param name="ie">the IE that we should get the value string of</param>
        /// <returns>the "Value" column text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabBandFDD_ext2 ie)
        {
            string tempString = string.Empty;
            //UE-RadioAccessCapabBandFDD-ext2 (Sequence)
            return tempString;
        }

        /// <summary>
        /// Gets the "Name" column text for this IE.
        /// </summary>
        /// <param name="ie">The IE to get the Name value from</param>
        /// <returns>the "Name" column text</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabBandFDD_ext2 ie)
        {
            return "UE_RadioAccessCapabBandFDD_ext2";
        }
    }
}
