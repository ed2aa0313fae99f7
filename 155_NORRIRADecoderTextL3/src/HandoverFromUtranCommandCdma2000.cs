using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    // EMPSL Generated using: TEM Offline Standard Message Format
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(IdentityRepository.MessageIdentity.Cdma2000HandoverFromUtranCommand)]
    [DisplayName(@"Handover From UTRAN Command-CDMA2000 (DL-DCCH)")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class HandoverFromUtranCommandCdma2000
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.HandoverFromUtranCommandCdma2000 message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var decodeMethod = TextUtility.GetFormatMessageMethod(@"NORRIRA.Decoder.Text.L3.WcdmaRrcDcchDownlinkMessage", Assembly.GetExecutingAssembly());
                if (decodeMethod != null)
                {
                    decodeMethod.Invoke(null, new object[] { message, formatData, context });
                }

                var tChoice2 = string.Empty;
                if (message._choice_2 == 0)
                {
                    tChoice2 = @"r3";
                }
                else if (message._choice_2 == 1)
                {
                    tChoice2 = @"later-than-r3";
                }
                else
                {
                    tChoice2 = @"ERROR Unknown choice";
                }

                // handoverFromUTRANCommand-CDMA2000
                formatData.AddField(@"HandoverFromUTRANCommand-CDMA2000", tChoice2);
                if (null != message.Optionalr3)
                {
                    // handoverFromUTRANCommand-CDMA2000-r3
                    formatData.BeginIE(@"handoverFromUTRANCommand-CDMA2000-r3", IeHandoverFromUTRANCommand_CDMA2000_r3_IEs.GetValueText(message.Optionalr3.handoverFromUTRANCommand_CDMA2000_r3));
                    IeHandoverFromUTRANCommand_CDMA2000_r3_IEs.FormatIE(message.Optionalr3.handoverFromUTRANCommand_CDMA2000_r3, formatData, context);
                    formatData.EndIE();
                    if (null != message.Optionalr3.OptionallaterNonCriticalExtensions)
                    {
                        if (null != message.Optionalr3.OptionallaterNonCriticalExtensions.OptionalhandoverFromUTRANCommand_CDMA2000_r3_add_ext)
                        {
                            // handoverFromUTRANCommand-CDMA2000-r3-add-ext
                            formatData.BeginIE(@"handoverFromUTRANCommand-CDMA2000-r3-add-ext", IeAsn1PerDynamicBitString.GetValueText(message.Optionalr3.OptionallaterNonCriticalExtensions.OptionalhandoverFromUTRANCommand_CDMA2000_r3_add_ext));
                            IeAsn1PerDynamicBitString.FormatIE(message.Optionalr3.OptionallaterNonCriticalExtensions.OptionalhandoverFromUTRANCommand_CDMA2000_r3_add_ext, formatData, context);
                            formatData.EndIE();
                        }
                    }
                }

                if (null != message.Optionallater_than_r3rrc_TransactionIdentifier)
                {
                    // rrc-TransactionIdentifier
                    formatData.BeginIE(@"rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(message.Optionallater_than_r3rrc_TransactionIdentifier));
                    IeRRC_TransactionIdentifier.FormatIE(message.Optionallater_than_r3rrc_TransactionIdentifier, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var ok = false;
            var localMessage = message as NORRIRA.Decoder.Messages.L3.HandoverFromUtranCommandCdma2000;
            if (localMessage != null)
            {
                FormatMessage(localMessage, formatData, context);
                ok = true;
            }
            
            return ok;
        }
    }
}
