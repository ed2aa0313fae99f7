namespace NORRIRA.Decoder.Text.Tup
{
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Tup;
    using NORRIRA.Decoder.Text.SharedUtility;

    /// <summary>
    /// The Text Formatter for the <see cref="IeScanSettings"/> object.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IeScanSettings
    {
        /// <summary>
        /// The Text Formatter for the <see cref="IeScanSettings"/> object.
        /// </summary>
        /// <param name="ie">
        ///	The <see cref="IeScanSettings"/> instance to format.
        /// </param>
        /// <param name="formatData">
        /// The FormatData to populate. 
        /// IMPORTANT: Do NOT handle cleanup of FormatData, it is being used and then disposed by CallTrace.
        /// </param>
        /// <param name="context">
        /// The context for decode. This is passed from the engine.
        /// </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeScanSettings ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("IEI", ie.IEI);
            if (ie.OptionalSR != null)
            {
                formatData.BeginIE(IeScanReset.GetName(ie.OptionalSR.ScanReset), IeScanReset.GetValueText(ie.OptionalSR.ScanReset));
                IeScanReset.FormatIE(ie.OptionalSR.ScanReset, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalSM != null)
            {
                formatData.BeginIE(IeScanMode.GetName(ie.OptionalSM.ScanMode), IeScanMode.GetValueText(ie.OptionalSM.ScanMode));
                IeScanMode.FormatIE(ie.OptionalSM.ScanMode, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalBRIVOBEX != null)
            {
                formatData.BeginIE(IeScanChannelList.GetName(ie.OptionalBRIVOBEX.ScanChannelList), IeScanChannelList.GetValueText(ie.OptionalBRIVOBEX.ScanChannelList));
                IeScanChannelList.FormatIE(ie.OptionalBRIVOBEX.ScanChannelList, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalSCR != null)
            {
                formatData.BeginIE(IeScanChannelRange.GetName(ie.OptionalSCR.ScanChannelRange), IeScanChannelRange.GetValueText(ie.OptionalSCR.ScanChannelRange));
                IeScanChannelRange.FormatIE(ie.OptionalSCR.ScanChannelRange, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalSSSF != null)
            {
                formatData.BeginIE(IeScanSignalStrengthFilter.GetName(ie.OptionalSSSF.ScanSignalStrengthFilter), IeScanSignalStrengthFilter.GetValueText(ie.OptionalSSSF.ScanSignalStrengthFilter));
                IeScanSignalStrengthFilter.FormatIE(ie.OptionalSSSF.ScanSignalStrengthFilter, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalST != null)
            {
                formatData.BeginIE(IeScanStartTime.GetName(ie.OptionalST.ScanStartTime), IeScanStartTime.GetValueText(ie.OptionalST.ScanStartTime));
                IeScanStartTime.FormatIE(ie.OptionalST.ScanStartTime, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalSSP != null)
            {
                formatData.AddField("Length", ie.OptionalSSP.Length);
                formatData.AddField("System No", ie.OptionalSSP.SystemNo);
                formatData.AddField("System Specific IEI", ie.OptionalSSP.SystemSpecificIEI);
                formatData.BeginIE(IeScanParameter_SystemSpecific.GetName(ie.OptionalSSP.SystemSpecific), IeScanParameter_SystemSpecific.GetValueText(ie.OptionalSSP.SystemSpecific));
                IeScanParameter_SystemSpecific.FormatIE(ie.OptionalSSP.SystemSpecific, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalSS != null)
            {
                formatData.BeginIE(IeScanSettingsCurrent.GetName(ie.OptionalSS.ScanSettings), IeScanSettingsCurrent.GetValueText(ie.OptionalSS.ScanSettings));
                IeScanSettingsCurrent.FormatIE(ie.OptionalSS.ScanSettings, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalUNKNOWN != null)
            {
                formatData.AddField("Length", ie.OptionalUNKNOWN.Length);
                if (ie.OptionalUNKNOWN.Unhandled != null)
                {
                    string fmt = string.Empty;
                    formatData.BeginArray("Unhandled", string.Empty);
                    foreach (byte value in ie.OptionalUNKNOWN.Unhandled)
                    {
                        fmt = string.Format("{0}", value);
                        formatData.BeginArrayItem(fmt);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Generates the readable text for the value of the Information Element.
        /// </summary>
        /// <param name="ie">
        /// The Information Element object.
        /// </param>
        /// <returns>
        /// A value formatted for text display.
        /// </returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeScanSettings ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Generates the readable text of the InformationElement's name.
        /// </summary>
        /// <param name="ie">
        /// The Information Element object.
        /// </param>
        /// <returns>
        /// A label formatted for text display.
        /// </returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeScanSettings ie)
        {
            return "Scan Settings";
        }
    }
}
