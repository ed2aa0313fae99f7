using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGsmDescriptionStruct_10_5_2_1e
    {
        /// <summary>
        /// Formats the IE into the formatData
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGsmDescriptionStruct_10_5_2_1e ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Band_Indicator", string.Format( "({0}) {1}",ie.BandIndicator,band_indicatorTable.Lookup(ie.BandIndicator)));
            formatData.AddField("ARFCN", (object)ie.Arfcn);
            formatData.BeginIE(IeGsmBsic_6bit.GetName(ie.Bsic), IeGsmBsic_6bit.GetValueText(ie.Bsic)); 
            IeGsmBsic_6bit.FormatIE(ie.Bsic, formatData, context); 
            formatData.EndIE(); 
        }
        #region Common version of format IE.
        /// <summary>
        /// Returns the IE value as a string, excluding the name.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGsmDescriptionStruct_10_5_2_1e ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the IE name.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGsmDescriptionStruct_10_5_2_1e ie)
        {
            return "GSM Description";
        }
        #endregion
    }
}
