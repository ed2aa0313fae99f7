using System.CodeDom.Compiler;
using ASN1 = NORRIRA.Decoder.Messages.L3;
using ASN1Shared = NORRIRA.Decoder.Messages.SharedUtility;
using ASN1Text = NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterRATHandoverInfo
    {
        public  static void FormatIE(this ASN1.IeInterRATHandoverInfo ie, FormatData formatData, TextDecoderContext context)
        {
            string temp = string.Empty;
            if (ie._choice_2 == 0)
            {
                temp = "absent";
            }
            else if (ie._choice_2 == 1)
            {
                temp = "present";
            }
            else
            {
                temp = "ERROR Unknown choice";
            }
            formatData.AddField("predefinedConfigStatusList", temp);
                if (ie.Optionalabsent != null)
                {
                    // Field not present.
                }
                if (ie.Optionalpresent != null)
                {
                    formatData.BeginIE("present", ASN1Text.IePredefinedConfigStatusList.GetValueText(ie.Optionalpresent));
                        ASN1Text.IePredefinedConfigStatusList.FormatIE(ie.Optionalpresent, formatData, context);
                    formatData.EndIE();
                }
            string temp_1 = string.Empty;
            if (ie._choice_4 == 0)
            {
                temp_1 = "absent";
            }
            else if (ie._choice_4 == 1)
            {
                temp_1 = "present";
            }
            else
            {
                temp_1 = "ERROR Unknown choice";
            }
            formatData.AddField("uE-SecurityInformation", temp_1);
                if (ie.Optionalabsent_1 != null)
                {
                    // Field not present.
                }
                if (ie.Optionalpresent_1present != null)
                {
                    formatData.BeginIE("present", ASN1Text.IeUE_SecurityInformation.GetValueText(ie.Optionalpresent_1present));
                        ASN1Text.IeUE_SecurityInformation.FormatIE(ie.Optionalpresent_1present, formatData, context);
                    formatData.EndIE();
                }
            string temp_2 = string.Empty;
            if (ie._choice_6 == 0)
            {
                temp_2 = "absent";
            }
            else if (ie._choice_6 == 1)
            {
                temp_2 = "present";
            }
            else
            {
                temp_2 = "ERROR Unknown choice";
            }
            formatData.AddField("ue-CapabilityContainer", temp_2);
                if (ie.Optionalabsent_2 != null)
                {
                    // Field not present.
                }
                if (ie.Optionalpresent_2present != null)
                {
                    formatData.BeginIE(ASN1Text.IeUE_RadioAccessCapabilityInfoContainer.GetName(ie.Optionalpresent_2present), ASN1Text.IeUE_RadioAccessCapabilityInfoContainer.GetValueText(ie.Optionalpresent_2present));
                        ASN1Text.IeUE_RadioAccessCapabilityInfoContainer.FormatIE(ie.Optionalpresent_2present, formatData, context);
                    formatData.EndIE();
                }
            string temp_3 = string.Empty;
            if (ie._choice_8 == 0)
            {
                temp_3 = "absent";
            }
            else if (ie._choice_8 == 1)
            {
                temp_3 = "present";
            }
            else
            {
                temp_3 = "ERROR Unknown choice";
            }
            formatData.AddField("v390NonCriticalExtensions", temp_3);
                if (ie.Optionalabsent_3 != null)
                {
                    // Field not present.
                }
                if (ie.Optionalpresent_3 != null)
                {
                    // Normal SEQUENCE.  Dump all its fields.
                    formatData.BeginIE("interRATHandoverInfo-v390ext", ASN1Text.IeInterRATHandoverInfo_v390ext_IEs.GetValueText(ie.Optionalpresent_3.interRATHandoverInfo_v390ext));
                        ASN1Text.IeInterRATHandoverInfo_v390ext_IEs.FormatIE(ie.Optionalpresent_3.interRATHandoverInfo_v390ext, formatData, context);
                    formatData.EndIE();
                    if (ie.Optionalpresent_3.Optionalv3a0NonCriticalExtensions != null)
                    {
                        // Normal SEQUENCE.  Dump all its fields.
                        formatData.BeginIE("interRATHandoverInfo-v3a0ext", ASN1Text.IeInterRATHandoverInfo_v3a0ext_IEs.GetValueText(ie.Optionalpresent_3.Optionalv3a0NonCriticalExtensions.interRATHandoverInfo_v3a0ext));
                            ASN1Text.IeInterRATHandoverInfo_v3a0ext_IEs.FormatIE(ie.Optionalpresent_3.Optionalv3a0NonCriticalExtensions.interRATHandoverInfo_v3a0ext, formatData, context);
                        formatData.EndIE();
                        if (ie.Optionalpresent_3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions != null)
                        {
                            // Normal SEQUENCE.  Dump all its fields.
                            formatData.BeginIE("interRATHandoverInfo-v3d0ext", ASN1Text.IeInterRATHandoverInfo_v3d0ext_IEs.GetValueText(ie.Optionalpresent_3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.interRATHandoverInfo_v3d0ext));
                                ASN1Text.IeInterRATHandoverInfo_v3d0ext_IEs.FormatIE(ie.Optionalpresent_3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.interRATHandoverInfo_v3d0ext, formatData, context);
                            formatData.EndIE();
                            if (ie.Optionalpresent_3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.OptionalinterRATHandoverInfo_r3_add_ext != null)
                            {
                                ASN1Text.IeInterRATHandoverInfo_r3_add_ext_IEs.FormatIE(ie.Optionalpresent_3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.OptionalinterRATHandoverInfo_r3_add_ext.containing, formatData, context);
                            }
                            if (ie.Optionalpresent_3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions != null)
                            {
                                // Normal SEQUENCE.  Dump all its fields.
                                formatData.BeginIE("interRATHandoverInfo-v3g0ext", ASN1Text.IeInterRATHandoverInfo_v3g0ext_IEs.GetValueText(ie.Optionalpresent_3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions.interRATHandoverInfo_v3g0ext));
                                    ASN1Text.IeInterRATHandoverInfo_v3g0ext_IEs.FormatIE(ie.Optionalpresent_3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions.interRATHandoverInfo_v3g0ext, formatData, context);
                                formatData.EndIE();
                                if (ie.Optionalpresent_3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions != null)
                                {
                                    // Normal SEQUENCE.  Dump all its fields.
                                    formatData.BeginIE("interRATHandoverInfo-v4b0ext", ASN1Text.IeInterRATHandoverInfo_v4b0ext_IEs.GetValueText(ie.Optionalpresent_3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.interRATHandoverInfo_v4b0ext));
                                        ASN1Text.IeInterRATHandoverInfo_v4b0ext_IEs.FormatIE(ie.Optionalpresent_3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.interRATHandoverInfo_v4b0ext, formatData, context);
                                    formatData.EndIE();
                                    if (ie.Optionalpresent_3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv4d0NonCriticalExtensions != null)
                                    {
                                        // Normal SEQUENCE.  Dump all its fields.
                                        formatData.BeginIE("interRATHandoverInfo-v4d0ext", ASN1Text.IeInterRATHandoverInfo_v4d0ext_IEs.GetValueText(ie.Optionalpresent_3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv4d0NonCriticalExtensions.interRATHandoverInfo_v4d0ext));
                                            ASN1Text.IeInterRATHandoverInfo_v4d0ext_IEs.FormatIE(ie.Optionalpresent_3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv4d0NonCriticalExtensions.interRATHandoverInfo_v4d0ext, formatData, context);
                                        formatData.EndIE();
                                        if (ie.Optionalpresent_3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions != null)
                                        {
                                            // Normal SEQUENCE.  Dump all its fields.
                                            formatData.BeginIE("interRATHandoverInfo-v590ext", ASN1Text.IeInterRATHandoverInfo_v590ext_IEs.GetValueText(ie.Optionalpresent_3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions.interRATHandoverInfo_v590ext));
                                                ASN1Text.IeInterRATHandoverInfo_v590ext_IEs.FormatIE(ie.Optionalpresent_3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions.interRATHandoverInfo_v590ext, formatData, context);
                                            formatData.EndIE();
                                            if (ie.Optionalpresent_3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions != null)
                                            {
                                                // Normal SEQUENCE.  Dump all its fields.
                                                formatData.BeginIE("interRATHandoverInfo-v690ext", ASN1Text.IeInterRATHandoverInfo_v690ext_IEs.GetValueText(ie.Optionalpresent_3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.interRATHandoverInfo_v690ext));
                                                    ASN1Text.IeInterRATHandoverInfo_v690ext_IEs.FormatIE(ie.Optionalpresent_3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.interRATHandoverInfo_v690ext, formatData, context);
                                                formatData.EndIE();
                                                if (ie.Optionalpresent_3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions != null)
                                                {
                                                    // Normal SEQUENCE.  Dump all its fields.
                                                    formatData.BeginIE("v6b0NonCriticalExtensions", ASN1Text.IeInterRATHandoverInfo_NonCriticalExtension_v6b0_IEs.GetValueText(ie.Optionalpresent_3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions));
                                                        ASN1Text.IeInterRATHandoverInfo_NonCriticalExtension_v6b0_IEs.FormatIE(ie.Optionalpresent_3.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv6b0NonCriticalExtensions, formatData, context);
                                                    formatData.EndIE();
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
        }

        public static string GetValueText(this ASN1.IeInterRATHandoverInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this ASN1.IeInterRATHandoverInfo ie)
        {
            return @"InterRATHandoverInfo";
        }
    }
}
