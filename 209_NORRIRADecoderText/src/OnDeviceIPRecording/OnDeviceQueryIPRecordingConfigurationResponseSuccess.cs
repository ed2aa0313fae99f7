using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Messages.OnDeviceIPRecording;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.OnDeviceIPRecording
{
    /// <summary>
    /// This decoder processes messages of type OnDeviceQueryIPRecordingConfigurationResponse(0X8C0A).
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.OnDeviceQueryIPRecordingConfigurationResponseSuccess)]
    [DisplayName("Query IP Recording Configuration Response Success")]
    public static class OnDeviceQueryIPRecordingConfigurationResponseSuccess
    {
        #region Private method
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceQueryIPRecordingConfigurationResponseSuccess message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo mi = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.OnDevice.Specific.OnDeviceSpecificMessageDecoder", Assembly.GetExecutingAssembly());

                if (mi != null)
                {
                    mi.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("1 interfaces", string.Format(" {0}", message.interfaces));
                formatData.AddField("2 protocols", string.Format(" {0}", message.protocols));
                formatData.AddField("3 packetSize", message.packetSize);
                formatData.AddField("4 filter", string.Format(" {0}", message.filter));
            }
        }
        #endregion
        #region Public method
        /// <summary>
        /// Convert an data structure into formatted text by decoding the content.
        /// </summary>
        /// <param name="message">The data structure which need to be converted.</param>
        /// <param name="formatData">Format data for containing insert text and properties.</param>
        /// <param name="context">Stores text decoder context data.</param>
        /// <returns>Flag for message processed or not</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool processed = false;
            NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceQueryIPRecordingConfigurationResponseSuccess actualMessage = message as NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceQueryIPRecordingConfigurationResponseSuccess;

            if (actualMessage != null)
            {
                FormatMessage(actualMessage, formatData, context);

                processed = true;
            }

            return processed;
        }
        #endregion
    }
}
