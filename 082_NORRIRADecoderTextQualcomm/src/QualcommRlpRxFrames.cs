using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [MessageAttribute((IdentityRepository.MessageIdentity)26917)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("RLP RX Frames")]
    public static class QualcommRlpRxFrames
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommRlpRxFrames message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // When the format application encounters a new message it will see if the message type has a method called TryFormatMessageCustom.
                // We invoke that method here if it exists.
                MethodInfo formatMessageCustomMethod = TextUtility.GetFormatMessageMethod("TryFormatMessageCustom", Assembly.GetExecutingAssembly());

                if (formatMessageCustomMethod != null)
                {
                    formatMessageCustomMethod.Invoke(null, new object[] 
                    { 
                        message, formatData, context
                    });
                }

                formatData.AddField("SERVICE_ID", message.SERVICE_ID);

                formatData.AddField("COUNT", message.COUNT);

                string indexStr = string.Empty;
                if (message.RlpFramesArray != null) 
                {
                    formatData.BeginArray("RlpFramesArray", string.Empty);

                    foreach (NORRIRA.Decoder.Messages.Qualcomm.IeRlpFramesEx element in message.RlpFramesArray)
                    {
                        formatData.BeginArrayItem(indexStr);
                            formatData.BeginIE(IeRlpFramesEx.GetName(element),
                                              IeRlpFramesEx.GetValueText(element));
                                IeRlpFramesEx.FormatIE(element,
                                    formatData,
                                    context);
                            formatData.EndIE();
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }

            }

            return;
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {

            bool ret = false;

            if (message is NORRIRA.Decoder.Messages.Qualcomm.QualcommRlpRxFrames)
            {
                FormatMessage((NORRIRA.Decoder.Messages.Qualcomm.QualcommRlpRxFrames)message, formatData, context);
                ret = true;
            }

            return ret;
        }
    }
}
