using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using System.Reflection;
using LTEMessageDefinition = NORRIRA.Decoder.Messages.Qualcomm.QualcommMarkovStatistics;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.QualcommMarkov)]
    [System.ComponentModel.DisplayName("Markov Statistics")]
    public static class QualcommMarkovStatistics
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommMarkovStatistics message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo SpecificFormatMessageMethod = TextUtility.GetFormatMessageMethod("QualcommMarkovStatistics", Assembly.GetExecutingAssembly());
                if (SpecificFormatMessageMethod != null)
                {
                    SpecificFormatMessageMethod.Invoke(null, new Object[] { message, formatData, context });
                }
                formatData.AddField("COUNT", message.COUNT);
                string ComSubItemKey = string.Empty;
                if (message.FrameDataArray != null)
                {
                    formatData.BeginArray("FrameDataArray", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.IeFrameDataEx item in message.FrameDataArray)
                    {
                        formatData.BeginArrayItem(ComSubItemKey);
                        formatData.BeginIE(IeFrameDataEx.GetName(item), IeFrameDataEx.GetValueText(item));
                        IeFrameDataEx.FormatIE(item, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormated = false;
            if (message is NORRIRA.Decoder.Messages.Qualcomm.QualcommMarkovStatistics)
            {
				FormatMessage((NORRIRA.Decoder.Messages.Qualcomm.QualcommMarkovStatistics)message, formatData, context);
                isFormated = true;
            }
            return isFormated;
        }
    }
}
