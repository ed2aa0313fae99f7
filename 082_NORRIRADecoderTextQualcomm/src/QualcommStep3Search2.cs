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
    [NORRIRA.Decoder.Framework.Text.Message(0x414E)]
    [DisplayName("Step 3 Search 5.x")]
    public static class QualcommStep3Search2
    {
      
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommStep3Search2 message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {    
                MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Messages.CommonIe", System.Reflection.Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context});
                }
                formatData.AddField("NumTask", message.NumTask);
                formatData.AddField("WindSz", message.WindSz);
                formatData.AddField("NcInt", message.NcInt);
                formatData.AddField("NoncInt", message.NoncInt);
                
                if (message.TaskFinishedArray != null)
                {
                    string arrayItemText = string.Empty;
                    formatData.BeginArray("TaskFinished", string.Empty);
                    foreach (var item in message.TaskFinishedArray)
                    {
                        formatData.BeginArrayItem(arrayItemText);
                        IeFinishedTaskAndSc2.FormatIE(item, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                
            }
        }

       
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            var realMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommStep3Search2;
            if (realMessage != null)
            {
                 QualcommStep3Search2.FormatMessage(realMessage, formatData, context);
                result = true;
            }
            return result;


        }
    }
}
