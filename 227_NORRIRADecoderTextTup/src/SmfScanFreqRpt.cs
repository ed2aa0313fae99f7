using System.Text;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Tup
{
    [MessageAttribute(MessageIdentity.SmfScanFreqRpt)]
    [DisplayName("SMF_SCAN_FREQ_RPT")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public static class SmfScanFreqRpt
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.SmfScanFreqRpt message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly()); 
                if (formatMessageMethod != null)
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				formatData.AddField("Timestamp", message.Timestamp);
				IeTupScanFreqReportContents.FormatIE(message.contents, formatData, context);
            }
        } 	 
     
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool returnValue = false; 
            if (message is NORRIRA.Decoder.Messages.Tup.SmfScanFreqRpt)
            {
                NORRIRA.Decoder.Messages.Tup.SmfScanFreqRpt decodedMessage =
                    (NORRIRA.Decoder.Messages.Tup.SmfScanFreqRpt)message;
                FormatMessage(decodedMessage, formatData, context);
                returnValue = true;
            } 
     
            return returnValue;
        } 
    } 

} 
