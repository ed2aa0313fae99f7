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
    /// Provides text decoding for WCDMA Inter Frequency Cell List.
    /// </summary>
    [DisplayName("WCDMA Inter Frequency Cell List")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.NokiaWcdmaInterFreqCellList)]
    public static class NokiaWcdmaInterFreqCellList
    {
        #region FormatMessage

        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message to format.</param>
        private static void FormatMessage(Messages.Nokia.NokiaWcdmaInterFreqCellList message,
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
                formatData.AddField("Cell Count", message.cellCount);
                string label = string.Empty;
                if (message.cellInfo_ARRAY != null)
                {
                    formatData.BeginArray("InterFreq Cell Info", string.Empty);
                    foreach (Messages.Nokia.IeInterFreqCellInfo item in message.cellInfo_ARRAY)
                    {
                        formatData.BeginArrayItem(label);
                        formatData.BeginIE("InterFreq Cell Info", IeInterFreqCellInfo.GetValueText(item));
                        IeInterFreqCellInfo.FormatIE(item, formatData, context);
                        formatData.EndIE();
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
            Messages.Nokia.NokiaWcdmaInterFreqCellList m = message as Messages.Nokia.NokiaWcdmaInterFreqCellList;
            if (m != null)
            {
                FormatMessage(m, formatData, context); handled = true;
            }
            return handled;
        }

        #endregion
    }
}
