using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.Decoder.Messages.Mtu;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Mtu
{
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.MTU1_SirReport)]    
    [DisplayName("MTU SIR Report")]	
    public static class MtuSirReport
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Mtu.MtuSirReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                string measuredSir;
                MethodInfo formatInIeMethod = TextUtility.GetFormatMessageMethod("FormatIE", Assembly.GetExecutingAssembly());
                if ( formatInIeMethod != null )
                {
                    formatInIeMethod.Invoke(null, new object[] { message, formatData, context });
                }
                if ( message.sirx100 == 32767 )
                {
                    measuredSir = "UNKNOWN";
                }
                else
                {
                    measuredSir = (message.sirx100 / 100.0).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                }
                formatData.AddField( "Measured SIR (dB)",  measuredSir);

                string targetSir = string.Empty;
                if ( message.sirTargetx100 != 32767 )
                {
                    targetSir = (message.sirTargetx100 / 100.0).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                }
                else
                {
                    targetSir = "UNKNOWN";
                }
                formatData.AddField( "Target SIR (dB)",  targetSir);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormatted = false;
            NORRIRA.Decoder.Messages.Mtu.MtuSirReport decodedMessage = message as NORRIRA.Decoder.Messages.Mtu.MtuSirReport;

            if ( decodedMessage != null )
            {
                // Do the trace message formatting here
                FormatMessage(decodedMessage, formatData, context);
                isFormatted = true;
            }

            return isFormatted;
        }
    }
}
