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
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.Message(0x4117)]
    [DisplayName("Uplink Mac Logical Channel")]
    public static class QualcommUplinkMacLogicalChannel
    {
      
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommUplinkMacLogicalChannel message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Messages.CommonIe", System.Reflection.Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("NumTrChanUl", message.NumTrChanUl);
                string ciphModeString = string.Empty;
                switch(message.CiphMode)
                {
                    case 0:
                        ciphModeString = "ciphering disabled";
                        break;
                    case 1:
                        ciphModeString = "UM or TM";
                        break;
                    default:
                        ciphModeString = "Unknown";
                        break;
                }
                formatData.AddField("CiphMode", ciphModeString);
                formatData.AddField("CiphId", message.CiphId);
                formatData.AddField("HfnTm", message.HfnTm);
                if (message.TransportChannelArray != null)
                {
                    var arrayItemText = string.Empty;
                    formatData.BeginArray("TransportChannelArray", string.Empty);

                    foreach (var item in message.TransportChannelArray)
                    {
                        formatData.BeginArrayItem(arrayItemText);
                        IeUplinkMacLogicalChannel_TransCh.FormatIE(item, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }

            }
        }

       
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            var realMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommUplinkMacLogicalChannel;
            if(realMessage != null)
            {
                QualcommUplinkMacLogicalChannel.FormatMessage(realMessage, formatData, context);
                result = true;
            }
            return result;


        }
    }
}
