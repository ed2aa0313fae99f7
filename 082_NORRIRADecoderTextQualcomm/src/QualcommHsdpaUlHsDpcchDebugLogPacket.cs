using System.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.Message(0x432B)]
    [DisplayName("HSDPA UL HS-DPCCH Information ver 2")]
    public static class QualcommHsdpaUlHsDpcchDebugLogPacket
    {
      
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommHsdpaUlHsDpcchDebugLogPacket message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Messages.CommonIe", System.Reflection.Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                IeQ_Hsdpa_UL_HS_DPCCH_ReportContents.FormatIE(message.contents,formatData, context);
                
            }
        }

       
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            var realMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommHsdpaUlHsDpcchDebugLogPacket;
            if (realMessage != null)
            {
                QualcommHsdpaUlHsDpcchDebugLogPacket.FormatMessage(realMessage, formatData, context);
                result = true;
            }
            return result;


        }
    }
}
