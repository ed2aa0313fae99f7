namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using System.Resources;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSecondaryEDCH_Info_Common
    {
        public static void FormatIE(this Messages.L3.IeSecondaryEDCH_Info_Common ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("frequencyInfo", IeFrequencyInfo.GetValueText(ie.frequencyInfo));
            IeFrequencyInfo.FormatIE(ie.frequencyInfo, formatData, context);
            formatData.EndIE();

            string t0 = string.Empty;
            t0 = string.Format("{0}", Tables.ScramblingCodeTypeTable.Lookup(ie.scramblingCodeType));
            formatData.AddField("scramblingCodeType", t0);

            formatData.BeginIE("scramblingCodeNumber", IeUL_ScramblingCode.GetValueText(ie.scramblingCodeNumber));
            IeUL_ScramblingCode.FormatIE(ie.scramblingCodeNumber, formatData, context);
            formatData.EndIE();

            if (ie.Optionalms2_SchedTransmGrantHARQAlloc != null)
            {
                System.Text.StringBuilder stringBuilder1 = new System.Text.StringBuilder();
                if (ie.Optionalms2_SchedTransmGrantHARQAlloc._BitStringArray_ms2_SchedTransmGrantHARQAlloc != null)
                {
                    foreach (byte bit in ie.Optionalms2_SchedTransmGrantHARQAlloc._BitStringArray_ms2_SchedTransmGrantHARQAlloc)
                    {
                        stringBuilder1.Append(string.Format("{0}", bit));
                    }
                }
                string t1 = stringBuilder1.ToString();

                {
                    string t2 = string.Empty;

                    if (ie.Optionalms2_SchedTransmGrantHARQAlloc._BitStringArray_ms2_SchedTransmGrantHARQAlloc != null)
                    {
                        formatData.BeginArray("ms2-SchedTransmGrantHARQAlloc", t1);
                        foreach (byte bit in ie.Optionalms2_SchedTransmGrantHARQAlloc._BitStringArray_ms2_SchedTransmGrantHARQAlloc)
                        {
                            t2 = string.Format("{0}", bit);
                            formatData.BeginArrayItem(t2);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
            }
            if (ie.Optionalprimary_Secondary_GrantSelector != null)
            {
                string t3 = string.Empty;
                if (ie.Optionalprimary_Secondary_GrantSelector == 0)
                {
                    t3 = "primary";
                }
                else if (ie.Optionalprimary_Secondary_GrantSelector == 1)
                {
                    t3 = "secondary";
                }
                else
                {
                    t3 = "ERROR Unknown enum";
                }

                formatData.AddField("primary-Secondary-GrantSelector", t3);
            }

            if (ie.OptionalminReduced_E_DPDCH_GainFactor != null)
            {
                string t4 = string.Empty;
                t4 = string.Format("{0}", Tables.MinReduced_E_DPDCH_GainFactorTable.Lookup(ie.OptionalminReduced_E_DPDCH_GainFactor.Value));
                formatData.AddField("minReduced-E-DPDCH-GainFactor", t4);
            }

            if (ie.Optionale_DCH_minimumSet_E_TFCI != null)
            {
                formatData.BeginIE("e-DCH-minimumSet-E-TFCI", IeE_DCH_MinimumSet_E_TFCI.GetValueText(ie.Optionale_DCH_minimumSet_E_TFCI));
                IeE_DCH_MinimumSet_E_TFCI.FormatIE(ie.Optionale_DCH_minimumSet_E_TFCI, formatData, context);
                formatData.EndIE();
            }

            formatData.AddField("dpcchPowerOffset-SecondaryULFrequency", ie.dpcchPowerOffset_SecondaryULFrequency);
            formatData.BeginIE("pc-Preamble", IePC_Preamble.GetValueText(ie.pc_Preamble));
            IePC_Preamble.FormatIE(ie.pc_Preamble, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this Messages.L3.IeSecondaryEDCH_Info_Common ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeSecondaryEDCH_Info_Common ie)
        {
            return "SecondaryEDCH_Info_Common";
        }
    }
}
