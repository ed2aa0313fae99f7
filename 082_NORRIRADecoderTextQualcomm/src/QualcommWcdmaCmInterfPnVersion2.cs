using System;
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
    [NORRIRA.Decoder.Framework.Text.Message(0x4175)]
    [DisplayName("WCDMA CM Interf PN Version 2")]
    public static class QualcommWcdmaCmInterfPnVersion2
    {
      
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommWcdmaCmInterfPnVersion2 message,FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Messages.CommonIe", System.Reflection.Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.BeginIE(IeUE_STATE.GetName(message.ueState), IeUE_STATE.GetValueText(message.ueState));
                IeUE_STATE.FormatIE(message.ueState, formatData, context);
                formatData.EndIE();
                formatData.AddField("START_SRCH_WCDMA_CFN", message.START_SRCH_WCDMA_CFN);
                formatData.AddField("CARRIER_CHAN_NUM", message.CARRIER_CHAN_NUM);
                formatData.AddField("Carrier Rssi", message.CarrierRssi);
                formatData.AddField("NUM_TASKS", message.NUM_TASKS);
                
            }
        }

       
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            var realMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommWcdmaCmInterfPnVersion2;
            if (realMessage != null)
            {
                QualcommWcdmaCmInterfPnVersion2.FormatMessage(realMessage, formatData, context);
                result = true;
            }
            return result;


        }
    }
}
