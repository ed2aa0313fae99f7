using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NORRIRA.Decoder.Text.Nokia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)33539)]
    [DisplayName("RLT Report")]

    public static class NokiaRltInformation
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaRltInformation message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                
                System.Reflection.MethodInfo messageFormatMethod = Framework.Text.TextUtility.GetFormatMessageMethod("ShortName", System.Reflection.Assembly.GetExecutingAssembly());
                if (messageFormatMethod != null)
                {
                    
                    messageFormatMethod.Invoke(null, new object[]
                      {
                        message,
                        formatData,
                        context
                      });
                }

                formatData.AddField("RLT Value", message.RLT_Value);
            }
            
        }

        /// <summary>
        /// Reads the data contents and populates the format text.
        /// </summary>
        /// <param name="message">Message to format.</param>
        /// <param name="formatData">Current format text.</param>
        /// <param name="context">Context object.</param>
        /// <returns>Returns true if this object processed the data.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool processedMessage = false;
            NORRIRA.Decoder.Messages.Nokia.NokiaRltInformation theMessage = message as NORRIRA.Decoder.Messages.Nokia.NokiaRltInformation;
            if (theMessage != null)
            {
                NokiaRltInformation.FormatMessage(theMessage, formatData, context);
                processedMessage = true;
            }
            return processedMessage;
        }
    }
}
