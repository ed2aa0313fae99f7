using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Text.Cdma.Tables;
namespace NORRIRA.Decoder.Text.Cdma
{
    [DisplayName("Candidate Frequency Search Control")]
    [global::NORRIRA.Decoder.Framework.Text.Message((NORRIRA.IdentityRepository.MessageIdentity) 0x641C)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class FtchCandidateFrequencySearchControl
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.FtchCandidateFrequencySearchControl message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());

                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                IeConditionalCdmaLayer2Header_FTCH.FormatIE(message.layer2Block, formatData, context);
                formatData.AddField("USE_TIME", message.USE_TIME);
                formatData.BeginIE(IeACTION_TIME.GetName(message.ACTION_TIME), IeACTION_TIME.GetValueText(message.ACTION_TIME));
                IeACTION_TIME.FormatIE(message.ACTION_TIME, formatData, context);
                formatData.EndIE();
                formatData.AddField("CFSCM_SEQ", message.CFSCM_SEQ);
                formatData.AddField("SEARCH_TYPE", string.Format("{0}:{1}", message.SEARCH_TYPE, SEARCH_TYPETable.Lookup(message.SEARCH_TYPE)));
                formatData.AddField("ALIGN_TIMING", message.ALIGN_TIMING);
                IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool bFormatted = false;

            if (message is NORRIRA.Decoder.Messages.Cdma.FtchCandidateFrequencySearchControl messageTyped1)
            {
                FormatMessage(messageTyped1, formatData, context);
                bFormatted = true;
            }

            return bFormatted;
        }
    }
}
