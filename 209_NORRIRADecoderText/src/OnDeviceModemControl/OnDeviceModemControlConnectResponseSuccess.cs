using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Messages.OnDeviceModemControl;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.OnDeviceModemControl
{
    /// <summary>
    /// This decoder processes messages of type OnDeviceModemControlConnectResponse(0X8B81).
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.OnDeviceModemControlConnectResponseSuccess)]
    [DisplayName("Modem Control Connect Response Success")]
    public static class OnDeviceModemControlConnectResponseSuccess
    {
        #region Private method
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceModemControl.OnDeviceModemControlConnectResponseSuccess message, FormatData formatData, TextDecoderContext context)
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
            NORRIRA.Decoder.Messages.OnDeviceModemControl.OnDeviceModemControlConnectResponseSuccess actualMessage = message as NORRIRA.Decoder.Messages.OnDeviceModemControl.OnDeviceModemControlConnectResponseSuccess;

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
