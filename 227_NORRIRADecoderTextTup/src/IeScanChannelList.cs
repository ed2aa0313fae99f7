using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using Tup = NORRIRA.Decoder.Text.Tup;

namespace NORRIRA.Decoder.Text.Tup
{
    /// <summary>
    /// This class is used to decode IE of type IeScanChannelList.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeScanChannelList
    {
        /// <summary>
        /// This method decodes IeScanChannelList object.
        /// </summary>
        /// <param name="ie">IeScanChannelList object.</param>
        /// <param name="formatData">Created FormatData object.</param>
        /// <param name="context">Provide context for decoding message.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeScanChannelList ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Length", ie.Length);

            #region OptionalPart: Channels
            string Channels_index = string.Empty;
            if (ie.Channels != null)
            {
                formatData.BeginArray("Channels", string.Empty);
                foreach (NORRIRA.Decoder.Messages.Tup.IeTupChannelNumber item in ie.Channels)
                {
                    formatData.BeginArrayItem(Channels_index);
                    formatData.BeginIE(IeTupChannelNumber.GetName(item), IeTupChannelNumber.GetValueText(item));
                    item.FormatIE(formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            #endregion
        }

        /// <summary>
        /// This method gets the formatted string value of the IeScanChannelList object.
        /// </summary>
        /// <param name="ie">IeScanChannelList object.</param>
        /// <returns>Return the formatted string value of the IeScanChannelList object.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeScanChannelList ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// This method gets a value indicating the name of the IeScanChannelList object.
        /// </summary>
        /// <param name="ie">IeScanChannelList object.</param>
        /// <returns>Return the name of the IeScanChannelList object.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeScanChannelList ie)
        {
            return @"Scan Channel List";
        }
    }
}
