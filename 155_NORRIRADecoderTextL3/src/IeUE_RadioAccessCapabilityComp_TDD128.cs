using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_RadioAccessCapabilityComp_TDD128
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityComp_TDD128 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionaltdd128RF_Capability != null)
            {
                formatData.BeginIE("tdd128RF-Capability", IeRadioFrequencyBandTDDextList.GetValueText(ie.Optionaltdd128RF_Capability));
                IeRadioFrequencyBandTDDextList.FormatIE(ie.Optionaltdd128RF_Capability, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalsupportOfSFModeForHSPDSCHDualStream != null)
            {
                var enumString = String.Empty;
                if (ie.OptionalsupportOfSFModeForHSPDSCHDualStream.supportOfSFModeForHSPDSCHDualStream == 0)
                {
                    enumString = "sf1";
                }
                else if (ie.OptionalsupportOfSFModeForHSPDSCHDualStream.supportOfSFModeForHSPDSCHDualStream == 1)
                {
                    enumString = "sf1sf16";
                }
                else
                {
                    enumString = "ERROR Unknown enum";
                }
                formatData.AddField("supportOfSFModeForHSPDSCHDualStream", enumString);
            }

            if (ie.OptionalsupportOfCommonEDCH != null)
            {
                formatData.BeginIE("supportOfCommonEDCH: true", global::NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportOfCommonEDCH));
                global::NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportOfCommonEDCH, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalsupportOfMACiis != null)
            {
                formatData.BeginIE("supportOfMACiis: true", global::NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportOfMACiis));
                global::NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportOfMACiis, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalsupportOfSPSOperation != null)
            {
                formatData.BeginIE("supportOfSPSOperation: true", global::NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportOfSPSOperation));
                global::NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportOfSPSOperation, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalsupportOfControlChannelDRXOperation != null)
            {
                formatData.BeginIE("supportOfControlChannelDRXOperation: true", global::NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportOfControlChannelDRXOperation));
                global::NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportOfControlChannelDRXOperation, formatData, context);
                formatData.EndIE();
            }
        }

        public static String GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityComp_TDD128 ie)
        {
            var sValueText = String.Empty;
            return sValueText;
        }

        public static String GetName(this global::NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityComp_TDD128 ie)
        {
            return "UE_RadioAccessCapabilityComp_TDD128";
        }
    }
}
