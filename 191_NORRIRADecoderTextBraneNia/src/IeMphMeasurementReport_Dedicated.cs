using System;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
namespace NORRIRA.Decoder.Text.BraneNia
{
    /// <summary>
    /// Text decoding of IeMphMeasurementReport_Dedicated
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMphMeasurementReport_Dedicated
    {
        /// <summary>
        /// Decoding/analysis of IeMphMeasurementReport_Dedicated
        /// </summary>
        /// <param name="ie">IeMphMeasurementReport_Dedicated object to format</param>
        /// <param name="formatData">Data collector to which formatted data is reported.</param>
        /// <param name="context">Stateful and configuration data related to the text message decoder</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeMphMeasurementReport_Dedicated ie, FormatData formatData, TextDecoderContext context)
        {
            string strTimingAdvance = string.Empty;
            string strMaxRltc = string.Empty;
            string strCurrentRltc = string.Empty;
            if( ie.TimingAdvance == 255 )
            {
                strTimingAdvance = Resources.Unknown;
            }
            else
            {
                strTimingAdvance = string.Format("{0} ({0})", ie.TimingAdvance, ie.TimingAdvance);
            }
            
            if(ie.MaxRltc > 64)
            {
                strMaxRltc = Resources.Unknown;
            }
            else
            {
                strMaxRltc = string.Format("{0}", ie.MaxRltc);
            }
            if (ie.CurrentRltc > 64)
            {
                strCurrentRltc = Resources.Unknown;
            }
            else
            {
                strCurrentRltc = string.Format("{0}", ie.CurrentRltc);
            }
            formatData.AddField(Resources.TimingAdvance, strTimingAdvance, new object[] { });
            formatData.AddField(Resources.CommandedTxPower, ie.CommandedTxPower);
            formatData.AddField(Resources.ActualTxPower, ie.ActualTxPower);
            formatData.AddField(Resources.MaxAmountOfRetransmissions, strMaxRltc, new object[] { });
            formatData.AddField(Resources.CurrentAmountOfRetransmissions, strCurrentRltc, new object[] { });
            formatData.BeginIE(IeSignalStrengthValue8Bit.GetName(ie.RxLevFull), IeSignalStrengthValue8Bit.GetValueText(ie.RxLevFull));
            IeSignalStrengthValue8Bit.FormatIE(ie.RxLevFull, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeSignalStrengthValue8Bit.GetName(ie.RxLevSub), IeSignalStrengthValue8Bit.GetValueText(ie.RxLevSub));
            IeSignalStrengthValue8Bit.FormatIE(ie.RxLevSub, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeRxQual8Bit.GetName(ie.RxQual), IeRxQual8Bit.GetValueText(ie.RxQual));
            IeRxQual8Bit.FormatIE(ie.RxQual, formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// Gets the formatted text of the value of IeMphMeasurementReport_Dedicated
        /// </summary>
        /// <param name="ie">IeMphMeasurementReport_Dedicated object to get text of value from</param>
        /// <returns>Formatted text of IeMphMeasurementReport_Dedicated value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeMphMeasurementReport_Dedicated ie)
        {
            return string.Empty; // String.Empty if not defined
        }

        /// <summary>
        /// Gets the localized name of IeMphMeasurementReport_Dedicated
        /// </summary>
        /// <param name="ie">IeMphMeasurementReport_Dedicated object to get name of</param>
        /// <returns>Name of IeMphMeasurementReport_Dedicated</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeMphMeasurementReport_Dedicated ie)
        {
            return Resources.MeasurementReportDedicated;
        }
    }
}
