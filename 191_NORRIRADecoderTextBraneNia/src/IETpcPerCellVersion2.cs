using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{

    /// <summary>
    /// Implements text decoding for the TPC Per Cell Version 2 IE.
    /// If no external formatter is specified then the default formatter will be used.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTpcPerCellVersion2
    {
        /// <summary>
        /// This is macro which returns ie value from the message.
        /// </summary>
        /// <param name="ie">The message.</param>
        /// <returns>Ie value string.</returns>
        public static string GetValueText(this Decoder.Messages.BraneNia.IeTpcPerCellVersion2 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// This is macro which returns name of the message.
        /// </summary>
        /// <param name="ie">The message.</param>
        /// <returns>Message name.</returns>
        public static string GetName(this Decoder.Messages.BraneNia.IeTpcPerCellVersion2 ie)
        {
            return TextUtility.Empty;
        }

        /// <summary>
        /// This is macro which formats the message.
        /// </summary>
        /// <param name="ie">The message.</param>
        /// <param name="formatData">The format data of the message.</param>
        /// <param name="context">The decoder context.</param>
        public static void FormatIE(this Decoder.Messages.BraneNia.IeTpcPerCellVersion2 ie, FormatData formatData, TextDecoderContext context)
        {
            StringBuilder ie_value = new StringBuilder();

            uint count;

            foreach (Decoder.Messages.BraneNia.IeTpcPerCellVersion2.TpcInfoArrayElement tpci in ie.TpcInfoArray)
            {
                ie_value.Append(TextUtility.FormatString(@"Scrambling code: {0}{1}", tpci.ScramblingCode));
                count = context.GetInformationElementUInt32(Decoder.Framework.DecoderContextInformationUInt32.BI_TpvSpreadingFactor, 0);

                foreach (Decoder.Messages.BraneNia.IeTpcPerCellVersion2.TpcInfoArrayElement.TpcInfoElement tpcie in tpci.TpcInfo)
                {
                    count = addOneValue(tpcie.Value1, ie_value, count);
                    count = addOneValue(tpcie.Value2, ie_value, count);
                    count = addOneValue(tpcie.Value3, ie_value, count);
                    count = addOneValue(tpcie.Value4, ie_value, count);
                    count = addOneValue(tpcie.Value5, ie_value, count);
                    count = addOneValue(tpcie.Value6, ie_value, count);
                    count = addOneValue(tpcie.Value7, ie_value, count);
                    count = addOneValue(tpcie.Value8, ie_value, count);
                }
                // Since one start slot number can have multiple scrambling codes
                // (at least in SR12.7 samplefiles) add linefeed now.
                ie_value.AppendLine();
            }
            formatData.BeginIE(ie_value.ToString());
            formatData.EndIE();
        }


        /// <summary>
        /// This is help method to build ie value string. Adds one tpc value to the stringbuilder ie_value.
        /// </summary>
        /// <param name="value">Value to add.</param>
        /// <param name="ieValue">Stringbuilder, where to add.</param>
        /// <param name="count">Number of added values.</param>
        /// <returns>Number of added values.</returns>
        private static uint addOneValue(byte value, StringBuilder ieValue, uint count)
        {
            StringBuilder builder = ieValue;
            builder.Append(TextUtility.FormatString(@"{0} ", TpvTpcType1Table.Lookup(value)));
            count++;
            // 15 values in one line 
            if (count == 15)
            {
                count = 0;
                ieValue.Append(TextUtility.FormatString(@"\n   "));
            }

            return count;
        }
    }


}
