using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Text.L3
{
    [MessageAttribute(MessageIdentity.UECapabilityEnquiry)]
    [DisplayName("UE Capability Enquiry (DL-DCCH)")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class UECapabilityEnquiry
    {
        private static void FormatMessage(Messages.L3.UECapabilityEnquiry message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcDcchDownlinkMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                string _choice_2_text;
                if (message._choice_2 == Messages.L3.UECapabilityEnquiry.choice_2_present.r3)
                {
                    _choice_2_text = "r3";
                }
                else if (message._choice_2 == Messages.L3.UECapabilityEnquiry.choice_2_present.later_than_r3)
                {
                    _choice_2_text = "later-than-r3";
                }
                else
                {
                    _choice_2_text = "ERROR Unknown choice";
                }
                formatData.AddField("UECapabilityEnquiry", _choice_2_text);
                if (message.Optionalr3 != null)
                {
                    formatData.BeginIE("ueCapabilityEnquiry-r3", IeUECapabilityEnquiry_r3_IEs.GetValueText(message.Optionalr3.ueCapabilityEnquiry_r3));
                    IeUECapabilityEnquiry_r3_IEs.FormatIE(message.Optionalr3.ueCapabilityEnquiry_r3, formatData, context);
                    formatData.EndIE();
                    if (message.Optionalr3.OptionallaterNonCriticalExtensions != null)
                    {
                        if (message.Optionalr3.OptionallaterNonCriticalExtensions.OptionalueCapabilityEnquiry_r3_add_ext != null)
                        {
                            formatData.BeginIE("ueCapabilityEnquiry-r3-add-ext", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.Optionalr3.OptionallaterNonCriticalExtensions.OptionalueCapabilityEnquiry_r3_add_ext));
                            NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.Optionalr3.OptionallaterNonCriticalExtensions.OptionalueCapabilityEnquiry_r3_add_ext, formatData, context);
                            formatData.EndIE();
                        }
                        if (message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions != null)
                        {
                            formatData.BeginIE("ueCapabilityEnquiry-v4b0ext", IeUECapabilityEnquiry_v4b0ext_IEs.GetValueText(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.ueCapabilityEnquiry_v4b0ext));
                            IeUECapabilityEnquiry_v4b0ext_IEs.FormatIE(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.ueCapabilityEnquiry_v4b0ext, formatData, context);
                            formatData.EndIE();
                            if (message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions != null)
                            {
                                formatData.BeginIE("ueCapabilityEnquiry-v590ext", IeUECapabilityEnquiry_v590ext_IEs.GetValueText(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.ueCapabilityEnquiry_v590ext));
                                IeUECapabilityEnquiry_v590ext_IEs.FormatIE(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.ueCapabilityEnquiry_v590ext, formatData, context);
                                formatData.EndIE();
                                if (message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv770NonCriticalExtensions != null)
                                {
                                    formatData.BeginIE("ueCapabilityEnquiry-v770ext", IeUECapabilityEnquiry_v770ext_IEs.GetValueText(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv770NonCriticalExtensions.ueCapabilityEnquiry_v770ext));
                                    IeUECapabilityEnquiry_v770ext_IEs.FormatIE(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv770NonCriticalExtensions.ueCapabilityEnquiry_v770ext, formatData, context);
                                    formatData.EndIE();
                                    if (message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions != null)
                                    {
                                        formatData.BeginIE("ueCapabilityEnquiry-v860ext", IeUECapabilityEnquiry_v860ext_IEs.GetValueText(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.ueCapabilityEnquiry_v860ext));
                                        IeUECapabilityEnquiry_v860ext_IEs.FormatIE(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.ueCapabilityEnquiry_v860ext, formatData, context);
                                        formatData.EndIE();
                                    }
                                }
                            }
                        }
                    }
                }
                if (message.Optionallater_than_r3rrc_TransactionIdentifier != null)
                {
                    formatData.BeginIE("rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(message.Optionallater_than_r3rrc_TransactionIdentifier));
                    IeRRC_TransactionIdentifier.FormatIE(message.Optionallater_than_r3rrc_TransactionIdentifier, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            Messages.L3.UECapabilityEnquiry msg = message as Messages.L3.UECapabilityEnquiry;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
