using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Messages.OnDeviceIPRecording;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.OnDeviceIPRecording
{
    /// <summary>
    /// This decoder processes messages of type OnDeviceIPRecordingStartRequest(0X8C00).
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.OnDeviceIPRecordingStartRequest)]
    [DisplayName("IP Recording Start Request")]
    public static class OnDeviceIPRecordingStartRequest
    {
        #region Private method
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceIPRecordingStartRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo mi = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.OnDevice.Specific.OnDeviceSpecificMessageDecoder", Assembly.GetExecutingAssembly());

                if (mi != null)
                {
                    mi.Invoke(null, new object[] { message, formatData, context });
                }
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
            NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceIPRecordingStartRequest actualMessage = message as NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceIPRecordingStartRequest;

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
