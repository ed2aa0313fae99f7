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
    [NORRIRA.Decoder.Framework.Text.Message(0x413C)]
    [DisplayName("RLC UL AM Signaling PDU Log")]
    public static class QualcommRlcUlAmSignalingPduLog
    {
      
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommRlcUlAmSignalingPduLog message,
            FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Messages.CommonIe", System.Reflection.Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context});
                }
                formatData.AddField("NumEntUlAm",message.NumEntUlAm);
                if (message.UlRlcAmPdu_LogicChanArray != null)
                {
                    var arrayItemText = string.Empty;
                    formatData.BeginArray("UlRlcAmPdu_LogicChannelArray", string.Empty);

                    foreach (var item in message.UlRlcAmPdu_LogicChanArray)
                    {
                        formatData.BeginArrayItem(arrayItemText);
                        IeUlRlcAmPdu_LogicChannel.FormatIE(item, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }

            }
        }

       
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            var realMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommRlcUlAmSignalingPduLog;
            if (realMessage != null)
            {
                QualcommRlcUlAmSignalingPduLog.FormatMessage(realMessage, formatData, context);
                result = true;
            }
            return result;


        }
    }
}
