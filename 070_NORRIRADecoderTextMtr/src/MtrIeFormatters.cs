namespace NORRIRA.Decoder.Text.Mtr
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// Text of 218's IeFrequencyList256, which IeFrequencyDataContents formats; it stood nowhere and is written as this
    /// part's IeFrequencyList512 is (the list of ARFCNs).
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFrequencyList256
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Mtr.IeFrequencyList256 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.FrequencyList != null)
            {
                formatData.BeginArray("Arfcn", string.Empty);
                foreach (UInt16 item in ie.FrequencyList)
                {
                    formatData.BeginArrayItem(string.Format("{0}", item));
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Mtr.IeFrequencyList256 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Mtr.IeFrequencyList256 ie)
        {
            return @"Frequency List - Range 256";
        }
    }

    /// <summary>
    /// Text of the first octet of 218's channel description (channel type and TDMA offset, timeslot number), which
    /// IeMtrChannelDescription formats; it stood nowhere and is written from 218's fields.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMtrChannelDescriptionSubChannelAndTimeslot
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Mtr.IeMtrChannelDescriptionSubChannelAndTimeslot ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("ChannelTypeAndTdmaOffset", ie.ChannelTypeAndTdmaOffset);
            formatData.AddField("TimeslotNumber", ie.TimeslotNumber);
        }
    }
}
