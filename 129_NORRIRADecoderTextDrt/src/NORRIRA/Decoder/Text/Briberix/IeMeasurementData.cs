namespace NORRIRA.Decoder.Text.Drt
{
    using Messages;
    using Messages.Drt;
    using Framework;
    using Framework.Text;    
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    /// IeMeasurementData Message Content
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasurementData
    {
        /// <summary>
        /// Prints IE Fields to Log
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeMeasurementData ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Preamble RSSI", string.Format("{0:F2}", ((ie.PreambleRssi_x100 / 100d))));
            formatData.AddField("Segment0 Power", string.Format("{0:F2}", ((ie.Segment0Power_x100 / 100d))));
            formatData.AddField("Segment1 Power", string.Format("{0:F2}", ((ie.Segment1Power_x100 / 100d))));
            formatData.AddField("Segment2 Power", string.Format("{0:F2}", ((ie.Segment2Power_x100 / 100d))));
            formatData.AddField("Samples Taken", ((object)(ie.SamplesTaken)));
            formatData.AddField("Preamble RSSI Mean", string.Format("{0:F2}", ((ie.PreambleRssiMean_x100 / 100d))));
            formatData.AddField("Preamble RSSI Std Dev", string.Format("{0:F2}", ((ie.PreambleRssiStdDev_x100 / 100d))));
            formatData.AddField("Number Of Preamble Measurement Rec", ie.numberOfPreambleMeasurementRec);
            if(ie.PreambleMeasurementDataRec != null)
            {
                formatData.BeginArray("PreambleMeasurementData", string.Empty);
                string title = string.Empty;
                foreach(NORRIRA.Decoder.Messages.Drt.IePreambleMeasurement x in ie.PreambleMeasurementDataRec)
                {
                    formatData.BeginArrayItem(title);
                    formatData.BeginIE(IePreambleMeasurement.GetName(x), IePreambleMeasurement.GetValueText(x));
                    IePreambleMeasurement.FormatIE(x, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Gets the value text for this message (that which will appear next to the message name).
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeMeasurementData ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the message name to be displayed as the section header.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeMeasurementData ie)
        {
            return "Measurement Data";
        }
    }
}
