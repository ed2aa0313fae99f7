using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [DisplayName("GSM Serving and Neighbor Cells Confirmation")]
    [Message((NORRIRA.IdentityRepository.MessageIdentity)64530)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconGuGsmServingAndNeighborCellsConfirmation
    {
        static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuGsmServingAndNeighborCellsConfirmation message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // format variations
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessageVariations", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;

            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuGsmServingAndNeighborCellsConfirmation specificMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuGsmServingAndNeighborCellsConfirmation;
            if (specificMessage != null)
            {
                FormatMessage(specificMessage, formatData, context);
                formatted = true;
            }

            return formatted;
        }
    }
}
