namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSPS_ConfigUL
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeSPS_ConfigUL ie, FormatData formatData, TextDecoderContext context)
        {
            string value = string.Empty;
            if (ie._choice_2 == 0)
            {
                value = Resources.SPS_ConfigUL_release;
            }
            else
            {
                if (ie._choice_2 == 1)
                {
                    value = Resources.SPS_ConfigUL_setup;
                }
                else
                {
                    value = Resources.SPS_ConfigUL_SPSConfigUL_Undecoded;
                }
            }
            formatData.AddField(Resources.SPS_ConfigUL_SPSConfigUL, value);
            if (ie.Optionalsetup != null)
            {
                string valueIePhich_SPS_UL_8_1;
                valueIePhich_SPS_UL_8_1 = string.Empty;
                if (ie.Optionalsetup.semiPersistSchedIntervalUL == 0)
                {
                    valueIePhich_SPS_UL_8_1 = Resources.IePhich_SPS_UL_8_1_sf10;
                }
                else
                {
                    if (ie.Optionalsetup.semiPersistSchedIntervalUL == 1)
                    {
                        valueIePhich_SPS_UL_8_1 = Resources.IePhich_SPS_UL_8_1_sf20;
                    }
                    else
                    {
                        if (ie.Optionalsetup.semiPersistSchedIntervalUL == 2)
                        {
                            valueIePhich_SPS_UL_8_1 = Resources.IePhich_SPS_UL_8_1_sf32;
                        }
                        else
                        {
                            if (ie.Optionalsetup.semiPersistSchedIntervalUL == 3)
                            {
                                valueIePhich_SPS_UL_8_1 = Resources.IePhich_SPS_UL_8_1_sf40;
                            }
                            else
                            {
                                if (ie.Optionalsetup.semiPersistSchedIntervalUL == 4)
                                {
                                    valueIePhich_SPS_UL_8_1 = Resources.IePhich_SPS_UL_8_1_sf64;
                                }
                                else
                                {
                                    if (ie.Optionalsetup.semiPersistSchedIntervalUL == 5)
                                    {
                                        valueIePhich_SPS_UL_8_1 = Resources.IePhich_SPS_UL_8_1_sf80;
                                    }
                                    else
                                    {
                                        if (ie.Optionalsetup.semiPersistSchedIntervalUL == 6)
                                        {
                                            valueIePhich_SPS_UL_8_1 = Resources.IePhich_SPS_UL_8_1_sf128;
                                        }
                                        else
                                        {
                                            if (ie.Optionalsetup.semiPersistSchedIntervalUL == 7)
                                            {
                                                valueIePhich_SPS_UL_8_1 = Resources.IePhich_SPS_UL_8_1_sf160;
                                            }
                                            else
                                            {
                                                if (ie.Optionalsetup.semiPersistSchedIntervalUL == 8)
                                                {
                                                    valueIePhich_SPS_UL_8_1 = Resources.IePhich_SPS_UL_8_1_sf320;
                                                }
                                                else
                                                {
                                                    if (ie.Optionalsetup.semiPersistSchedIntervalUL == 9)
                                                    {
                                                        valueIePhich_SPS_UL_8_1 = Resources.IePhich_SPS_UL_8_1_sf640;
                                                    }
                                                    else
                                                    {
                                                        if (ie.Optionalsetup.semiPersistSchedIntervalUL == 10)
                                                        {
                                                            valueIePhich_SPS_UL_8_1 = Resources.IePhich_SPS_UL_8_1_sf32_v1430;
                                                        }
                                                        else
                                                        {
                                                            if (ie.Optionalsetup.semiPersistSchedIntervalUL == 11)
                                                            {
                                                                valueIePhich_SPS_UL_8_1 = Resources.IePhich_SPS_UL_8_1_sf64_v1430;
                                                            }
                                                            else
                                                            {
                                                                if (ie.Optionalsetup.semiPersistSchedIntervalUL == 12)
                                                                {
                                                                    valueIePhich_SPS_UL_8_1 = Resources.IePhich_SPS_UL_8_1_sf128_v1430;
                                                                }
                                                                else
                                                                {
                                                                    if (ie.Optionalsetup.semiPersistSchedIntervalUL == 13)
                                                                    {
                                                                        valueIePhich_SPS_UL_8_1 = Resources.IePhich_SPS_UL_8_1_sf160_v1430;
                                                                    }
                                                                    else
                                                                    {
                                                                        if (ie.Optionalsetup.semiPersistSchedIntervalUL == 14)
                                                                        {
                                                                            valueIePhich_SPS_UL_8_1 = Resources.IePhich_SPS_UL_8_1_sf320_v1430;
                                                                        }
                                                                        else
                                                                        {
                                                                            if (ie.Optionalsetup.semiPersistSchedIntervalUL == 15)
                                                                            {
                                                                                valueIePhich_SPS_UL_8_1 = Resources.IePhich_SPS_UL_8_1_sf640_v1430;
                                                                            }
                                                                            else
                                                                            {
                                                                                valueIePhich_SPS_UL_8_1 = Resources.SPS_ConfigUL_Undecoded;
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
                                    }
                                }
                            }
                        }
                    }
                }
                formatData.AddField(Resources.SPS_ConfigUL_semiPersistSchedIntervalUL, valueIePhich_SPS_UL_8_1);
                string value_1 = string.Empty;
                if (ie.Optionalsetup.implicitReleaseAfter == 0)
                {
                    value_1 = Resources.OptionalimplicitReleaseAfter_e2;
                }
                else
                {
                    if (ie.Optionalsetup.implicitReleaseAfter == 1)
                    {
                        value_1 = Resources.OptionalimplicitReleaseAfter_e3;
                    }
                    else
                    {
                        if (ie.Optionalsetup.implicitReleaseAfter == 2)
                        {
                            value_1 = Resources.OptionalimplicitReleaseAfter_e4;
                        }
                        else
                        {
                            if (ie.Optionalsetup.implicitReleaseAfter == 3)
                            {
                                value_1 = Resources.OptionalimplicitReleaseAfter_e8;
                            }
                            else
                            {
                                value_1 = Resources.SPS_ConfigUL_Undecoded;
                            }
                        }
                    }
                }
                formatData.AddField(Resources.SPS_ConfigUL_implicitReleaseAfter, value_1);
                if (ie.Optionalsetup.Optionalp0_Persistent != null)
                {
                    formatData.AddField(Resources.Optionalp0_Persistent_p0_NominalPUSCH_Persistent_FieldName, ie.Optionalsetup.Optionalp0_Persistent.p0_NominalPUSCH_Persistent);
                    formatData.AddField(Resources.Optionalp0_Persistent_p0_UE_PUSCH_Persistent_FieldName, ie.Optionalsetup.Optionalp0_Persistent.p0_UE_PUSCH_Persistent);
                }
                if (ie.Optionalsetup.OptionaltwoIntervalsConfig != null)
                {
                    formatData.BeginIE(Resources.OptionaltwoIntervalsConfig, IeDummyIE.GetValueText(ie.Optionalsetup.OptionaltwoIntervalsConfig));
                    IeDummyIE.FormatIE(ie.Optionalsetup.OptionaltwoIntervalsConfig, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalsetup.OptionalExtension != null)
                {
                    IeAsn1PerUnknownExtensionAddition.FormatIE(ie.Optionalsetup.OptionalExtension.UnknownExtensionAddition, formatData, context);
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeSPS_ConfigUL ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeSPS_ConfigUL ie)
        {
            return Resources.IeSPS_ConfigUL;
        }
    }
}
