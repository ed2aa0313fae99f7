using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.HiSilicon;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [MessageAttribute(MessageIdentity.PhyDtCorrInfoIndWthn)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Physical DT Corr Info Ind Within")]
    public static class PhyDtCorrInfoIndWthn
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.PhyDtCorrInfoIndWthn message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == true)
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("Standard.FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormatted = false;

            NORRIRA.Decoder.Messages.HiSilicon.PhyDtCorrInfoIndWthn messageAsFormat = message as NORRIRA.Decoder.Messages.HiSilicon.PhyDtCorrInfoIndWthn;
            if (messageAsFormat != null)
            {
                FormatMessage(messageAsFormat, formatData, context);
                isFormatted = true;
            }

            return isFormatted;
        }
    }
}
