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
    [Message(MessageIdentity.MTU1_PdpContextReport)]    
    [DisplayName("MTU PDPContext Report")]	
    public static class MtuPdpContextReport
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Mtu.MtuPdpContextReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatInIeMethod = TextUtility.GetFormatMessageMethod("FormatIE", Assembly.GetExecutingAssembly());
                if ( formatInIeMethod != null )
                {
                    formatInIeMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField( "NSAPI", string.Format("{0:d}", message.NSAPI) );
                formatData.BeginIE( "ApnName", IeAsciiString_NullTerminated.GetValueText( message.ApnName ) );
                IeAsciiString_NullTerminated.FormatIE( message.ApnName, formatData, context );
                formatData.EndIE();
                formatData.AddField( "PrecedenceClass", string.Format("{0:d}", message.PrecedenceClass) );
                formatData.AddField( "DelayClass", string.Format("{0:d}", message.DelayClass) );
                formatData.AddField( "ReliabilityClass", string.Format("{0:d}", message.ReliabilityClass) );
                formatData.AddField( "PeakThroughputClass", string.Format("{0:d}", message.PeakThroughputClass) );
                formatData.AddField( "MeanThroughputClass", string.Format("{0:d}", message.MeanThroughputClass) );
                formatData.AddField( "RadioPriority", string.Format("{0:d}", message.RadioPriority) );
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormatted = false;
            NORRIRA.Decoder.Messages.Mtu.MtuPdpContextReport decodedMessage = message as NORRIRA.Decoder.Messages.Mtu.MtuPdpContextReport;

            if (decodedMessage != null)
            {
                // Do the trace message formatting here
                FormatMessage(decodedMessage, formatData, context);
                isFormatted = true;
            }

            return isFormatted;
        }
    }
}
