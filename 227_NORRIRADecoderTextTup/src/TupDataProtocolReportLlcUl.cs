using System.CodeDom.Compiler;
using System.Reflection;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Text.Tup;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Tup;

namespace NORRIRA.Decoder.Text.Tup
{
#pragma warning disable 1591
    /// <summary>
    /// Data Protocol Report LLC UL 
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message( TupMessageType.TupDataProtocolReportLlcUl)]
    [DisplayName("Data Protocol Report LLC UL")]
    public static class TupDataProtocolReportLlcUl
    {
        /// <summary>
        /// Format Tup Layer3 Wrapper message according to format data from decode context.
        /// </summary>
        /// <param name="message">The wrapper message to format</param>
        /// <param name="formatData">The format data to use when formatting the messages</param>
        /// <param name="context">The context used when decoding, can be used to retrieve associated messages</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.TupDataProtocolReportLlcUl message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo mi = TextUtility.GetFormatMessageMethod("FormatMessage",
                                                                 Assembly.GetExecutingAssembly());
                if (mi != null)
                {
                    mi.Invoke(null, new object[] { message, formatData, context });
                }
                IeTupDataProtocolReport.FormatIE(message.data, formatData, context);
            }
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            NORRIRA.Decoder.Messages.Tup.TupDataProtocolReportLlcUl wrapper = message as NORRIRA.Decoder.Messages.Tup.TupDataProtocolReportLlcUl;
            if (wrapper == null)
            {
                return false;
            }
            FormatMessage(wrapper, formatData, context);
            return true;
        }
#pragma warning restore
    }
}
