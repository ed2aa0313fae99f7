using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Tup
{
    /// <summary>
    /// This class is used to decode IE of type IeTupSignalStrengthValueShort7Bit.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTupSignalStrengthValueShort7Bit
    {
        /// <summary>
        /// This method decodes IeTupSignalStrengthValueShort7Bit object.
        /// </summary>
        /// <param name="ie">IeTupSignalStrengthValueShort7Bit object.</param>
        /// <param name="formatData">Created FormatData object.</param>
        /// <param name="context">Provide context for decoding message.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeTupSignalStrengthValueShort7Bit ie, FormatData formatData, TextDecoderContext context)
        {
            string SignalStrength_value = string.Empty;
            if (ie.SignalStrength == 127)
            {
                SignalStrength_value = "Information not available (127)";
            }
            else
            {
                SignalStrength_value = string.Format("{0} (dBm)", Utility.ConvertTupSignalStrengthToDecibel((int) ie.SignalStrength));
            }
            formatData.AddField("Signal Strength", SignalStrength_value);
        }

        /// <summary>
        /// This method gets the formatted string value of the IeTupSignalStrengthValueShort7Bit object.
        /// </summary>
        /// <param name="ie">IeTupSignalStrengthValueShort7Bit object.</param>
        /// <returns>Return the formatted string value of the IeTupSignalStrengthValueShort7Bit object.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeTupSignalStrengthValueShort7Bit ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// This method gets a value indicating the name of the IeTupSignalStrengthValueShort7Bit object.
        /// </summary>
        /// <param name="ie">IeTupSignalStrengthValueShort7Bit object.</param>
        /// <returns>Return the name of the IeTupSignalStrengthValueShort7Bit object.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeTupSignalStrengthValueShort7Bit ie)
        {
            return @"Signal Strength";
        }
    }
}
