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
    [NORRIRA.Decoder.Framework.Text.Message(0x4187)]
    [DisplayName("Finger Information for TA, extended 4.x")]
    public static class QualcommNewFingerInfoTAExtended
    {
      
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommNewFingerInfoTAExtended message,
            FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Messages.CommonIe", System.Reflection.Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                var txPos = String.Empty;
                if (message.TxPos != uint.MaxValue)
                {
                    txPos = String.Format("{0}.{1}", message.TxPos / 256, message.TxPos % 256);
                }
                else
                {
                    txPos = "";
                }
                formatData.AddField("TxPos", txPos);
                formatData.AddField("NcInt", message.NcInt);
                formatData.AddField("NonCInt", message.NoncInt);
                formatData.AddField("NumPath", message.NumPath);
                if (message.PathArray != null)
                {
                   var arrayItemText = string.Empty;
                    formatData.BeginArray("Path",string.Empty);

                    foreach(var item in message.PathArray)
                    {
                        formatData.BeginArrayItem(arrayItemText);
                        IeNewFingerInfoTAExtented_Path.FormatIE(item, formatData,context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();

                }
                formatData.AddField("NumFing", message.Num_Fing);
                if (message.FingersArray != null)
                {
                    string arrayItemText = string.Empty;
                    formatData.BeginArray("Fingers", string.Empty);
                
                    foreach (var item in message.FingersArray)
                    {
                        formatData.BeginArrayItem(arrayItemText);
                        formatData.BeginIE(IeNewFingerInfoTAExtented_Finger.GetName(item), IeNewFingerInfoTAExtented_Finger.GetValueText(item));
                        IeNewFingerInfoTAExtented_Finger.FormatIE(item, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                
            }
        }

       
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            var realMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommNewFingerInfoTAExtended;
            if (realMessage != null)
            {
                QualcommNewFingerInfoTAExtended.FormatMessage(realMessage, formatData, context);
                result = true;
            }
            return result;


        }
    }
}
