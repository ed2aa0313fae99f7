using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [DisplayName("PUSCH HARQ BLER Statistics")]
    [Message((NORRIRA.IdentityRepository.MessageIdentity)65460)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconLtePhyDtPuschHarqBlerStat
    {
        static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLtePhyDtPuschHarqBlerStat message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // format variations
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessageVariations", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                // format message contents
                IeLtePhyDtPuschHarqBlerStat.FormatIE(message.LtePhyDtPuschHarqBlerStat, formatData, context);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;

            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLtePhyDtPuschHarqBlerStat specificMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLtePhyDtPuschHarqBlerStat;
            if (specificMessage != null)
            {
                FormatMessage(specificMessage, formatData, context);
                formatted = true;
            }

            return formatted;
        }
    }
}
