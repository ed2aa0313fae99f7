using System.ComponentModel;
using System.Workflow.ComponentModel;
using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.LG;
using MESSAGE = NORRIRA.IdentityRepository.MessageIdentity;

namespace NORRIRA.Decoder.Text.LG
{
    /// <summary>
    /// LTE L1 Channel Information- Text Decoder
    /// </summary>
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    [Message(MESSAGE.LG_LteL1ChannelInformation)]

    [DisplayName("LTE L1 Channel Information")]

    public static class LGLteL1ChannelInformation
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteL1ChannelInformation message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage()) return;

            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessageAbstract", System.Reflection.Assembly.GetExecutingAssembly());
                if (method != null) method.Invoke(null, new object[] { message, formatData, context });
            }
            formatData.AddField("Validity", message.Validity);
            if (message.Samples != null)
            {
                formatData.BeginArray("Samples", string.Empty);
                foreach (NORRIRA.Decoder.Messages.LG.LGLteL1ChannelInformation.SamplesElement item in message.Samples)
                {
                    formatData.BeginArrayItem(string.Empty);
                    formatData.BeginIE(IeChannelInformationSample.GetName(item.h00), IeChannelInformationSample.GetValueText(item.h00));
                    IeChannelInformationSample.FormatIE(item.h00, formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE(IeChannelInformationSample.GetName(item.h01), IeChannelInformationSample.GetValueText(item.h01));
                    IeChannelInformationSample.FormatIE(item.h01, formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE(IeChannelInformationSample.GetName(item.h10), IeChannelInformationSample.GetValueText(item.h10));
                    IeChannelInformationSample.FormatIE(item.h10, formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE(IeChannelInformationSample.GetName(item.h11), IeChannelInformationSample.GetValueText(item.h11));
                    IeChannelInformationSample.FormatIE(item.h11, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }


        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;

            NORRIRA.Decoder.Messages.LG.LGLteL1ChannelInformation l_lg_LteL1ChannelInformation;

            if ((l_lg_LteL1ChannelInformation = message as NORRIRA.Decoder.Messages.LG.LGLteL1ChannelInformation) != null)
            {
                LGLteL1ChannelInformation.FormatMessage(l_lg_LteL1ChannelInformation, formatData, context);
                handled = true;
            }

            return handled;

        }


    }
}
