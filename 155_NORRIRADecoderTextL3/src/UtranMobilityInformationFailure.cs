using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Text.L3
{
    [MessageAttribute(MessageIdentity.UtranMobilityInformationFailure)]
    [DisplayName("UTRAN Mobility Information Failure (UL-DCCH)")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class UtranMobilityInformationFailure
    {
        private static void FormatMessage(Messages.L3.UtranMobilityInformationFailure message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcDcchUplinkMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.BeginIE("rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(message.rrc_TransactionIdentifier));
                IeRRC_TransactionIdentifier.FormatIE(message.rrc_TransactionIdentifier, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("failureCause", IeFailureCauseWithProtErr.GetValueText(message.failureCause));
                IeFailureCauseWithProtErr.FormatIE(message.failureCause, formatData, context);
                formatData.EndIE();
                if (message.OptionallaterNonCriticalExtensions != null)
                {
                    if (message.OptionallaterNonCriticalExtensions.OptionalutranMobilityInformationFailure_r3_add_ext != null)
                    {
                        formatData.BeginIE("utranMobilityInformationFailure-r3-add-ext", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.OptionallaterNonCriticalExtensions.OptionalutranMobilityInformationFailure_r3_add_ext));
                        NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.OptionallaterNonCriticalExtensions.OptionalutranMobilityInformationFailure_r3_add_ext, formatData, context);
                        formatData.EndIE();
                    }
                }
            }
        }

        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            Messages.L3.UtranMobilityInformationFailure msg = message as Messages.L3.UtranMobilityInformationFailure;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
