namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;

    /// <summary>
    /// This class provides some functionality for the IeReportingCellStatus structure.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeReportingCellStatus
    {
        /// <summary>
        /// Formats the specified IeReportingCellStatus using the specified FormatData data store and TextDecoderContext context.
        /// </summary>
        /// <param name="ie">
        /// The IeReportingCellStatus to use.
        /// </param>
        /// <param name="formatData">
        /// The FormatData that contains the decoded text.
        /// </param>
        /// <param name="context">
        /// The TextDecoderContext that is the context for decoding.
        /// </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeReportingCellStatus ie, FormatData formatData, TextDecoderContext context)
        {
            string value = string.Empty;

            #region Convert the bit string value to text format

            switch (ie._choice_2)
            {
                case 0: value = "withinActiveSet"; break;
                case 1: value = "withinMonitoredSetUsedFreq"; break;
                case 2: value = "withinActiveAndOrMonitoredUsedFreq"; break;
                case 3: value = "withinDetectedSetUsedFreq"; break;
                case 4: value = "withinMonitoredAndOrDetectedUsedFreq"; break;
                case 5: value = "allActiveplusMonitoredSet"; break;
                case 6: value = "allActivePlusDetectedSet"; break;
                case 7: value = "allActivePlusMonitoredAndOrDetectedSet"; break;
                case 8: value = "withinVirtualActSet"; break;
                case 9: value = "withinMonitoredSetNonUsedFreq"; break;
                case 10: value = "withinMonitoredAndOrVirtualActiveSetNonUsedFreq"; break;
                case 11: value = "allVirtualActSetplusMonitoredSetNonUsedFreq"; break;
                case 12: value = "withinActSetOrVirtualActSet-InterRATcells"; break;
                case 13: value = "withinActSetAndOrMonitoredUsedFreqOrVirtualActSetAndOrMonitoredNonUsedFreq"; break;
                default: value = "ERROR Unknown choice"; break;
            }

            formatData.AddField("ReportingCellStatus", value);
            #endregion

            {
                string value_ = string.Empty;
                if (ie.OptionalwithinActiveSet.HasValue)
                {
                    value_ = string.Empty;
                    value_ = string.Format("{0}", MaxNumberOfReportingCellsType1Table.Lookup(ie.OptionalwithinActiveSet.Value));
                    formatData.AddField("withinActiveSet", value_);
                }

                if (ie.OptionalwithinMonitoredSetUsedFreq.HasValue)
                {
                    value_ = string.Empty;
                    value_ = string.Format("{0}", MaxNumberOfReportingCellsType1Table.Lookup(ie.OptionalwithinMonitoredSetUsedFreq.Value));
                    formatData.AddField("withinMonitoredSetUsedFreq", value_);
                }

                if (ie.OptionalwithinActiveAndOrMonitoredUsedFreq.HasValue)
                {
                    value_ = string.Empty;
                    value_ = string.Format("{0}", MaxNumberOfReportingCellsType1Table.Lookup(ie.OptionalwithinActiveAndOrMonitoredUsedFreq.Value));
                    formatData.AddField("withinActiveAndOrMonitoredUsedFreq", value_);
                }

                if (ie.OptionalwithinDetectedSetUsedFreq.HasValue)
                {
                    value_ = string.Empty;
                    value_ = string.Format("{0}", MaxNumberOfReportingCellsType1Table.Lookup(ie.OptionalwithinDetectedSetUsedFreq.Value));
                    formatData.AddField("withinDetectedSetUsedFreq", value_);
                }

                if (ie.OptionalwithinMonitoredAndOrDetectedUsedFreq.HasValue)
                {
                    value_ = string.Empty;
                    value_ = string.Format("{0}", MaxNumberOfReportingCellsType1Table.Lookup(ie.OptionalwithinMonitoredAndOrDetectedUsedFreq.Value));
                    formatData.AddField("withinMonitoredAndOrDetectedUsedFreq", value_);
                }

                if (ie.OptionalallActiveplusMonitoredSet.HasValue)
                {
                    value_ = string.Empty;
                    value_ = string.Format("{0}", MaxNumberOfReportingCellsType3Table.Lookup(ie.OptionalallActiveplusMonitoredSet.Value));
                    formatData.AddField("allActiveplusMonitoredSet", value_);
                }

                if (ie.OptionalallActivePlusDetectedSet.HasValue)
                {
                    value_ = string.Empty;
                    value_ = string.Format("{0}", MaxNumberOfReportingCellsType3Table.Lookup(ie.OptionalallActivePlusDetectedSet.Value));
                    formatData.AddField("allActivePlusDetectedSet", value_);
                }

                if (ie.OptionalallActivePlusMonitoredAndOrDetectedSet.HasValue)
                {
                    value_ = string.Empty;
                    value_ = string.Format("{0}", MaxNumberOfReportingCellsType3Table.Lookup(ie.OptionalallActivePlusMonitoredAndOrDetectedSet.Value));
                    formatData.AddField("allActivePlusMonitoredAndOrDetectedSet", value_);
                }

                if (ie.OptionalwithinVirtualActSet.HasValue)
                {
                    value_ = string.Empty;
                    value_ = string.Format("{0}", MaxNumberOfReportingCellsType1Table.Lookup(ie.OptionalwithinVirtualActSet.Value));
                    formatData.AddField("withinVirtualActSet", value_);
                }

                if (ie.OptionalwithinMonitoredSetNonUsedFreq.HasValue)
                {
                    value_ = string.Empty;
                    value_ = string.Format("{0}", MaxNumberOfReportingCellsType1Table.Lookup(ie.OptionalwithinMonitoredSetNonUsedFreq.Value));
                    formatData.AddField("withinMonitoredSetNonUsedFreq", value_);
                }

                if (ie.OptionalwithinMonitoredAndOrVirtualActiveSetNonUsedFreq.HasValue)
                {
                    value_ = string.Empty;
                    value_ = string.Format("{0}", MaxNumberOfReportingCellsType1Table.Lookup(ie.OptionalwithinMonitoredAndOrVirtualActiveSetNonUsedFreq.Value));
                    formatData.AddField("withinMonitoredAndOrVirtualActiveSetNonUsedFreq", value_);
                }

                if (ie.OptionalallVirtualActSetplusMonitoredSetNonUsedFreq.HasValue)
                {
                    value_ = string.Empty;
                    value_ = string.Format("{0}", MaxNumberOfReportingCellsType3Table.Lookup(ie.OptionalallVirtualActSetplusMonitoredSetNonUsedFreq.Value));
                    formatData.AddField("allVirtualActSetplusMonitoredSetNonUsedFreq", value_);
                }

                if (ie.OptionalwithinActSetOrVirtualActSet_InterRATcells.HasValue)
                {
                    value_ = string.Empty;
                    value_ = string.Format("{0}", MaxNumberOfReportingCellsType2Table.Lookup(ie.OptionalwithinActSetOrVirtualActSet_InterRATcells.Value));
                    formatData.AddField("withinActSetOrVirtualActSet-InterRATcells", value_);
                }

                if (ie.OptionalwithinActSetAndOrMonitoredUsedFreqOrVirtualActSetAndOrMonitoredNonUsedFreq.HasValue)
                {
                    value_ = string.Empty;
                    value_ = string.Format("{0}", MaxNumberOfReportingCellsType2Table.Lookup(ie.OptionalwithinActSetAndOrMonitoredUsedFreqOrVirtualActSetAndOrMonitoredNonUsedFreq.Value));
                    formatData.AddField("withinActSetAndOrMonitoredUsedFreqOrVirtualActSetAndOrMonitoredNonUsedFreq", value_);
                }
            }
            
        }

        /// <summary>
        /// Gets the text string value of the specified IeReportingCellStatus.
        /// </summary>
        /// <param name="ie">
        /// The IeReportingCellStatus to get the value of.
        /// </param>
        /// <returns></returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeReportingCellStatus ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name of the specified IeReportingCellStatus.
        /// </summary>
        /// <param name="ie">
        /// The IeReportingCellStatus that provides the name.
        /// </param>
        /// <returns></returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeReportingCellStatus ie)
        {
            return "ReportingCellStatus";
        }
    }
}
