using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.Nokia
{
    /// <summary>
    /// Provides text decoding for WCDMA Intra Frequency Cell List.
    /// </summary>
    [DisplayName("WCDMA Intra Frequency Cell List")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.NokiaWcdmaIntraFreqCellList)]
    public static class NokiaWcdmaIntraFreqCellList
    {
        #region FormatMessage

        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message to format.</param>
        private static void FormatMessage(Messages.Nokia.NokiaWcdmaIntraFreqCellList message,
            FormatData formatData,
            TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {

                // Dynamic lookup of optional partial name handler
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessageSpecific", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("Cell Info Size", message.cellInfoSize);
                formatData.AddField("DLUARFCN", message.dlUarfcn);
                formatData.AddField("Cell Count", message.cellCount);
                string label = string.Empty;
                if (message.scramblingCode_ARRAY != null)
                {
                    formatData.BeginArray("Scrambling_Code", string.Empty);
                    foreach (var item in message.scramblingCode_ARRAY)
                    {
                        label = string.Format("{0:}", item);
                        formatData.BeginArrayItem(label);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        #endregion
        #region FormatMessage dispatch

        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message to format.</param>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            Messages.Nokia.NokiaWcdmaIntraFreqCellList m = message as Messages.Nokia.NokiaWcdmaIntraFreqCellList;
            if (m != null)
            {
                FormatMessage(m, formatData, context); handled = true;
            }
            return handled;
        }

        #endregion
    }
}
