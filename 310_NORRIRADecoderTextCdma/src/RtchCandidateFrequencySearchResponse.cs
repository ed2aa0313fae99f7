using System.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Cdma
{
    #region Formatter Method
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.RtchCandidateFrequencySearchResponse)]
    [DisplayName("Candidate Frequency Search Response")]
    public static class RtchCandidateFrequencySearchResponse
    {

        #region FormatMessage
        static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.RtchCandidateFrequencySearchResponse message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var mi = TextUtility.GetFormatMessageMethod("Cdma", System.Reflection.Assembly.GetExecutingAssembly());
                if (mi != null) mi.Invoke(null, new object[] { message, formatData, context });
                IeConditionalCdmaLayer2RtchHeader.FormatIE(message.layer2Block, formatData, context);

                formatData.AddField("LAST_CFSRM_SEQ", message.LAST_CFSRM_SEQ);
                formatData.AddField("TOTAL_OFF_TIME_FWD", message.TOTAL_OFF_TIME_FWD);
                formatData.AddField("MAX_OFF_TIME_FWD", message.MAX_OFF_TIME_FWD);
                formatData.AddField("TOTAL_OFF_TIME_REV", message.TOTAL_OFF_TIME_REV);
                formatData.AddField("MAX_OFF_TIME_REV", message.MAX_OFF_TIME_REV);
                formatData.AddField("PCG_OFF_TIMES", message.PCG_OFF_TIMES);
                formatData.AddField("ALIGN_TIMING_USED", message.ALIGN_TIMING_USED);
                if (message.OptionalINCL_ALIGN_TIMING_USED != null)
                {
                    formatData.AddField("MAX_NUM_VISITS", message.OptionalINCL_ALIGN_TIMING_USED.MAX_NUM_VISITS);
                    if (message.OptionalINCL_ALIGN_TIMING_USED.OptionalINCL_MAX_NUM_VISITS != null)
                    {
                        formatData.AddField("INTER_VISIT_TIME", message.OptionalINCL_ALIGN_TIMING_USED.OptionalINCL_MAX_NUM_VISITS.INTER_VISIT_TIME);
                    }
                }
                IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
            }
        }
        #endregion

        #region Public FormatMessage
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isSucceeded = false;
            if (message is Messages.Cdma.RtchCandidateFrequencySearchResponse)
            {
                FormatMessage(((Messages.Cdma.RtchCandidateFrequencySearchResponse)(message)), formatData, context);
                isSucceeded = true;
            }
            return isSucceeded;
        }
        #endregion
    }
    #endregion
}
