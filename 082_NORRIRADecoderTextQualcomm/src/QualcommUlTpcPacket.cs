using System.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.Message(0x4011)]
    [DisplayName("Power Control UL TPC Packet")]
    public static class QualcommUlTpcPacket
    {
      
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommUlTpcPacket message,FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Messages.CommonIe", System.Reflection.Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("NumSample", message.NumSample);
                if (message.Sample_Array != null)
                {
                    string arrayItemText = string.Empty;
                    formatData.BeginArray("Tpc Sample", string.Empty);
                    foreach (var item in message.Sample_Array)
                    {
                        formatData.BeginArrayItem(arrayItemText);
                        IeUlTpcRl.FormatIE(item, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.AddField("StartCfn", message.StartCfn);
                formatData.AddField("R99", "1s per subpacket" );
                
            }
        }

       
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            var realMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommUlTpcPacket;
            if (realMessage != null)
            {
                QualcommUlTpcPacket.FormatMessage(realMessage, formatData, context);
                result = true;
            }
            return result;


        }
    }
}
