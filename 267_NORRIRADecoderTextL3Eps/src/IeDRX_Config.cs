using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeDRX_Config
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeDRX_Config ie, FormatData formatData, TextDecoderContext context)
        {
            string choiceStr = string.Empty;
            if (ie._choice_2 == 0)
            {
                choiceStr = "Release";
            }
            else if (ie._choice_2 == 1)
            {
                choiceStr = "Setup";
            }
            else
            {
                choiceStr = "Unknown";
            }
            formatData.AddField("DRX-Config", choiceStr, new object[0]);

            if (ie.Optionalsetup == null)
            {
                return;
            }

            string onDurationTimerStr = string.Empty;
            if (ie.Optionalsetup.onDurationTimer == 0)
            {
                onDurationTimerStr = "OnDurationTimer_0";
            }
            else if (ie.Optionalsetup.onDurationTimer == 1)
            {
                onDurationTimerStr = "OnDurationTimer_1";
            }
            else if (ie.Optionalsetup.onDurationTimer == 2)
            {
                onDurationTimerStr = "OnDurationTimer_2";
            }
            else if (ie.Optionalsetup.onDurationTimer == 3)
            {
                onDurationTimerStr = "OnDurationTimer_3";
            }
            else if (ie.Optionalsetup.onDurationTimer == 4)
            {
                onDurationTimerStr = "OnDurationTimer_4";
            }
            else if (ie.Optionalsetup.onDurationTimer == 5)
            {
                onDurationTimerStr = "OnDurationTimer_5";
            }
            else if (ie.Optionalsetup.onDurationTimer == 6)
            {
                onDurationTimerStr = "OnDurationTimer_6";
            }
            else if (ie.Optionalsetup.onDurationTimer == 7)
            {
                onDurationTimerStr = "OnDurationTimer_7";
            }
            else if (ie.Optionalsetup.onDurationTimer == 8)
            {
                onDurationTimerStr = "OnDurationTimer_8";
            }
            else if (ie.Optionalsetup.onDurationTimer == 9)
            {
                onDurationTimerStr = "OnDurationTimer_9";
            }
            else if (ie.Optionalsetup.onDurationTimer == 10)
            {
                onDurationTimerStr = "OnDurationTimer_10";
            }
            else if (ie.Optionalsetup.onDurationTimer == 11)
            {
                onDurationTimerStr = "OnDurationTimer_11";
            }
            else if (ie.Optionalsetup.onDurationTimer == 12)
            {
                onDurationTimerStr = "OnDurationTimer_12";
            }
            else if (ie.Optionalsetup.onDurationTimer == 13)
            {
                onDurationTimerStr = "OnDurationTimer_13";
            }
            else if (ie.Optionalsetup.onDurationTimer == 14)
            {
                onDurationTimerStr = "OnDurationTimer_14";
            }
            else if (ie.Optionalsetup.onDurationTimer == 15)
            {
                onDurationTimerStr = "OnDurationTimer_15";
            }
            else
            {
                onDurationTimerStr = "Unknown";
            }
            formatData.AddField("OnDurationTimer", onDurationTimerStr, new object[0]);

            string inactivityTimerStr = string.Empty;
            if (ie.Optionalsetup.drx_InactivityTimer == 0)
            {
                inactivityTimerStr = "DRX-InactivityTimer_0";
            }
            else if (ie.Optionalsetup.drx_InactivityTimer == 1)
            {
                inactivityTimerStr = "DRX-InactivityTimer_1";
            }
            else if (ie.Optionalsetup.drx_InactivityTimer == 2)
            {
                inactivityTimerStr = "DRX-InactivityTimer_2";
            }
            else if (ie.Optionalsetup.drx_InactivityTimer == 3)
            {
                inactivityTimerStr = "DRX-InactivityTimer_3";
            }
            else if (ie.Optionalsetup.drx_InactivityTimer == 4)
            {
                inactivityTimerStr = "DRX-InactivityTimer_4";
            }
            else if (ie.Optionalsetup.drx_InactivityTimer == 5)
            {
                inactivityTimerStr = "DRX-InactivityTimer_5";
            }
            else if (ie.Optionalsetup.drx_InactivityTimer == 6)
            {
                inactivityTimerStr = "DRX-InactivityTimer_6";
            }
            else if (ie.Optionalsetup.drx_InactivityTimer == 7)
            {
                inactivityTimerStr = "DRX-InactivityTimer_7";
            }
            else if (ie.Optionalsetup.drx_InactivityTimer == 8)
            {
                inactivityTimerStr = "DRX-InactivityTimer_8";
            }
            else if (ie.Optionalsetup.drx_InactivityTimer == 9)
            {
                inactivityTimerStr = "DRX-InactivityTimer_9";
            }
            else if (ie.Optionalsetup.drx_InactivityTimer == 10)
            {
                inactivityTimerStr = "DRX-InactivityTimer_10";
            }
            else if (ie.Optionalsetup.drx_InactivityTimer == 11)
            {
                inactivityTimerStr = "DRX-InactivityTimer_11";
            }
            else if (ie.Optionalsetup.drx_InactivityTimer == 12)
            {
                inactivityTimerStr = "DRX-InactivityTimer_12";
            }
            else if (ie.Optionalsetup.drx_InactivityTimer == 13)
            {
                inactivityTimerStr = "DRX-InactivityTimer_13";
            }
            else if (ie.Optionalsetup.drx_InactivityTimer == 14)
            {
                inactivityTimerStr = "DRX-InactivityTimer_14";
            }
            else if (ie.Optionalsetup.drx_InactivityTimer == 15)
            {
                inactivityTimerStr = "DRX-InactivityTimer_15";
            }
            else if (ie.Optionalsetup.drx_InactivityTimer == 16)
            {
                inactivityTimerStr = "DRX-InactivityTimer_16";
            }
            else if (ie.Optionalsetup.drx_InactivityTimer == 17)
            {
                inactivityTimerStr = "DRX-InactivityTimer_17";
            }
            else if (ie.Optionalsetup.drx_InactivityTimer == 18)
            {
                inactivityTimerStr = "DRX-InactivityTimer_18";
            }
            else if (ie.Optionalsetup.drx_InactivityTimer == 19)
            {
                inactivityTimerStr = "DRX-InactivityTimer_19";
            }
            else if (ie.Optionalsetup.drx_InactivityTimer == 20)
            {
                inactivityTimerStr = "DRX-InactivityTimer_20";
            }
            else if (ie.Optionalsetup.drx_InactivityTimer == 21)
            {
                inactivityTimerStr = "DRX-InactivityTimer_21";
            }
            else if (ie.Optionalsetup.drx_InactivityTimer == 22)
            {
                inactivityTimerStr = "DRX-InactivityTimer_22";
            }
            else if (ie.Optionalsetup.drx_InactivityTimer == 23)
            {
                inactivityTimerStr = "DRX-InactivityTimer_23";
            }
            else if (ie.Optionalsetup.drx_InactivityTimer == 24)
            {
                inactivityTimerStr = "DRX-InactivityTimer_24";
            }
            else if (ie.Optionalsetup.drx_InactivityTimer == 25)
            {
                inactivityTimerStr = "DRX-InactivityTimer_25";
            }
            else if (ie.Optionalsetup.drx_InactivityTimer == 26)
            {
                inactivityTimerStr = "DRX-InactivityTimer_26";
            }
            else if (ie.Optionalsetup.drx_InactivityTimer == 27)
            {
                inactivityTimerStr = "DRX-InactivityTimer_27";
            }
            else if (ie.Optionalsetup.drx_InactivityTimer == 28)
            {
                inactivityTimerStr = "DRX-InactivityTimer_28";
            }
            else if (ie.Optionalsetup.drx_InactivityTimer == 29)
            {
                inactivityTimerStr = "DRX-InactivityTimer_29";
            }
            else if (ie.Optionalsetup.drx_InactivityTimer == 30)
            {
                inactivityTimerStr = "DRX-InactivityTimer_30";
            }
            else if (ie.Optionalsetup.drx_InactivityTimer == 31)
            {
                inactivityTimerStr = "DRX-InactivityTimer_31";
            }
            else
            {
                inactivityTimerStr = "Unknown";
            }
            formatData.AddField("DRX-InactivityTimer", inactivityTimerStr, new object[0]);

            string retransmissionTimerStr = string.Empty;
            if (ie.Optionalsetup.drx_RetransmissionTimer == 0)
            {
                retransmissionTimerStr = "DRX-RetransmissionTimer_0";
            }
            else if (ie.Optionalsetup.drx_RetransmissionTimer == 1)
            {
                retransmissionTimerStr = "DRX-RetransmissionTimer_1";
            }
            else if (ie.Optionalsetup.drx_RetransmissionTimer == 2)
            {
                retransmissionTimerStr = "DRX-RetransmissionTimer_2";
            }
            else if (ie.Optionalsetup.drx_RetransmissionTimer == 3)
            {
                retransmissionTimerStr = "DRX-RetransmissionTimer_3";
            }
            else if (ie.Optionalsetup.drx_RetransmissionTimer == 4)
            {
                retransmissionTimerStr = "DRX-RetransmissionTimer_4";
            }
            else if (ie.Optionalsetup.drx_RetransmissionTimer == 5)
            {
                retransmissionTimerStr = "DRX-RetransmissionTimer_5";
            }
            else if (ie.Optionalsetup.drx_RetransmissionTimer == 6)
            {
                retransmissionTimerStr = "DRX-RetransmissionTimer_6";
            }
            else if (ie.Optionalsetup.drx_RetransmissionTimer == 7)
            {
                retransmissionTimerStr = "DRX-RetransmissionTimer_7";
            }
            else
            {
                retransmissionTimerStr = "Unknown";
            }
            formatData.AddField("DRX-RetransmissionTimer", retransmissionTimerStr, new object[0]);

            string longDRX_CycleStr = string.Empty;
            if (ie.Optionalsetup._choice_4 == 0)
            {
                longDRX_CycleStr = "Long_DRX_Cycle_0";
            }
            else if (ie.Optionalsetup._choice_4 == 1)
            {
                longDRX_CycleStr = "Long_DRX_Cycle_1";
            }
            else if (ie.Optionalsetup._choice_4 == 2)
            {
                longDRX_CycleStr = "Long_DRX_Cycle_2";
            }
            else if (ie.Optionalsetup._choice_4 == 3)
            {
                longDRX_CycleStr = "Long_DRX_Cycle_3";
            }
            else if (ie.Optionalsetup._choice_4 == 4)
            {
                longDRX_CycleStr = "Long_DRX_Cycle_4";
            }
            else if (ie.Optionalsetup._choice_4 == 5)
            {
                longDRX_CycleStr = "Long_DRX_Cycle_5";
            }
            else if (ie.Optionalsetup._choice_4 == 6)
            {
                longDRX_CycleStr = "Long_DRX_Cycle_6";
            }
            else if (ie.Optionalsetup._choice_4 == 7)
            {
                longDRX_CycleStr = "Long_DRX_Cycle_7";
            }
            else if (ie.Optionalsetup._choice_4 == 8)
            {
                longDRX_CycleStr = "Long_DRX_Cycle_8";
            }
            else if (ie.Optionalsetup._choice_4 == 9)
            {
                longDRX_CycleStr = "Long_DRX_Cycle_9";
            }
            else if (ie.Optionalsetup._choice_4 == 10)
            {
                longDRX_CycleStr = "Long_DRX_Cycle_10";
            }
            else if (ie.Optionalsetup._choice_4 == 11)
            {
                longDRX_CycleStr = "Long_DRX_Cycle_11";
            }
            else if (ie.Optionalsetup._choice_4 == 12)
            {
                longDRX_CycleStr = "Long_DRX_Cycle_12";
            }
            else if (ie.Optionalsetup._choice_4 == 13)
            {
                longDRX_CycleStr = "Long_DRX_Cycle_13";
            }
            else if (ie.Optionalsetup._choice_4 == 14)
            {
                longDRX_CycleStr = "Long_DRX_Cycle_14";
            }
            else if (ie.Optionalsetup._choice_4 == 15)
            {
                longDRX_CycleStr = "Long_DRX_Cycle_15";
            }
            else
            {
                longDRX_CycleStr = "Unknown";
            }
            formatData.AddField("Long_DRX_Cycle", longDRX_CycleStr, new object[0]);

            if (ie.Optionalsetup.Optionalsf10.HasValue)
            {
                formatData.AddField("DRX_SF10", (object)ie.Optionalsetup.Optionalsf10);
            }
            if (ie.Optionalsetup.Optionalsf20.HasValue)
            {
                formatData.AddField("DRX_Short_Cycle", (object)ie.Optionalsetup.Optionalsf20);
            }
            if (ie.Optionalsetup.Optionalsf32.HasValue)
            {
                formatData.AddField("Mac_CE_Measurement_Gap_SF32", (object)ie.Optionalsetup.Optionalsf32);
            }
            if (ie.Optionalsetup.Optionalsf40.HasValue)
            {
                formatData.AddField("Mac_CE_Measurement_Gap_SF40", (object)ie.Optionalsetup.Optionalsf40);
            }
            if (ie.Optionalsetup.Optionalsf64.HasValue)
            {
                formatData.AddField("DRX_Retransmission_SF64", (object)ie.Optionalsetup.Optionalsf64);
            }
            if (ie.Optionalsetup.Optionalsf80.HasValue)
            {
                formatData.AddField("DRX_SF80", (object)ie.Optionalsetup.Optionalsf80);
            }
            if (ie.Optionalsetup.Optionalsf128.HasValue)
            {
                formatData.AddField("DRX_SF128", (object)ie.Optionalsetup.Optionalsf128);
            }
            if (ie.Optionalsetup.Optionalsf160.HasValue)
            {
                formatData.AddField("Mac_CE_Measurement_Gap_SF160", (object)ie.Optionalsetup.Optionalsf160);
            }
            if (ie.Optionalsetup.Optionalsf256.HasValue)
            {
                formatData.AddField("Mac_CE_Measurement_Gap_SF256", (object)ie.Optionalsetup.Optionalsf256);
            }
            if (ie.Optionalsetup.Optionalsf320.HasValue)
            {
                formatData.AddField("Mac_CE_Measurement_Gap_SF320", (object)ie.Optionalsetup.Optionalsf320);
            }
            if (ie.Optionalsetup.Optionalsf512.HasValue)
            {
                formatData.AddField("Mac_CE_Measurement_Gap_SF512", (object)ie.Optionalsetup.Optionalsf512);
            }
            if (ie.Optionalsetup.Optionalsf640.HasValue)
            {
                formatData.AddField("DRX_Short_Cycle_Timer_SF640", (object)ie.Optionalsetup.Optionalsf640);
            }
            if (ie.Optionalsetup.Optionalsf1024.HasValue)
            {
                formatData.AddField("DRX_MacCE_SF1024", (object)ie.Optionalsetup.Optionalsf1024);
            }
            if (ie.Optionalsetup.Optionalsf1280.HasValue)
            {
                formatData.AddField("DRX_MacCE_SF1280", (object)ie.Optionalsetup.Optionalsf1280);
            }
            if (ie.Optionalsetup.Optionalsf2048.HasValue)
            {
                formatData.AddField("DRX_MacCE_SF2048", (object)ie.Optionalsetup.Optionalsf2048);
            }
            if (ie.Optionalsetup.Optionalsf2560.HasValue)
            {
                formatData.AddField("Mac_CE_Measurement_Gap_SF2560", (object)ie.Optionalsetup.Optionalsf2560);
            }

            if (ie.Optionalsetup.OptionalshortDRX == null)
            {
                return;
            }

            string shortDRX_CycleStr = string.Empty;
            if (ie.Optionalsetup.OptionalshortDRX.shortDRX_Cycle == 0)
            {
                shortDRX_CycleStr = "Short_DRX_Cycle_0";
            }
            else if (ie.Optionalsetup.OptionalshortDRX.shortDRX_Cycle == 1)
            {
                shortDRX_CycleStr = "Short_DRX_Cycle_1";
            }
            else if (ie.Optionalsetup.OptionalshortDRX.shortDRX_Cycle == 2)
            {
                shortDRX_CycleStr = "Short_DRX_Cycle_2";
            }
            else if (ie.Optionalsetup.OptionalshortDRX.shortDRX_Cycle == 3)
            {
                shortDRX_CycleStr = "Short_DRX_Cycle_3";
            }
            else if (ie.Optionalsetup.OptionalshortDRX.shortDRX_Cycle == 4)
            {
                shortDRX_CycleStr = "Short_DRX_Cycle_4";
            }
            else if (ie.Optionalsetup.OptionalshortDRX.shortDRX_Cycle == 5)
            {
                shortDRX_CycleStr = "Short_DRX_Cycle_5";
            }
            else if (ie.Optionalsetup.OptionalshortDRX.shortDRX_Cycle == 6)
            {
                shortDRX_CycleStr = "Short_DRX_Cycle_6";
            }
            else if (ie.Optionalsetup.OptionalshortDRX.shortDRX_Cycle == 7)
            {
                shortDRX_CycleStr = "Short_DRX_Cycle_7";
            }
            else if (ie.Optionalsetup.OptionalshortDRX.shortDRX_Cycle == 8)
            {
                shortDRX_CycleStr = "Short_DRX_Cycle_8";
            }
            else if (ie.Optionalsetup.OptionalshortDRX.shortDRX_Cycle == 9)
            {
                shortDRX_CycleStr = "Short_DRX_Cycle_9";
            }
            else if (ie.Optionalsetup.OptionalshortDRX.shortDRX_Cycle == 10)
            {
                shortDRX_CycleStr = "Short_DRX_Cycle_10";
            }
            else if (ie.Optionalsetup.OptionalshortDRX.shortDRX_Cycle == 11)
            {
                shortDRX_CycleStr = "Short_DRX_Cycle_11";
            }
            else if (ie.Optionalsetup.OptionalshortDRX.shortDRX_Cycle == 12)
            {
                shortDRX_CycleStr = "Short_DRX_Cycle_12";
            }
            else if (ie.Optionalsetup.OptionalshortDRX.shortDRX_Cycle == 13)
            {
                shortDRX_CycleStr = "Short_DRX_Cycle_13";
            }
            else if (ie.Optionalsetup.OptionalshortDRX.shortDRX_Cycle == 14)
            {
                shortDRX_CycleStr = "Short_DRX_Cycle_14";
            }
            else if (ie.Optionalsetup.OptionalshortDRX.shortDRX_Cycle == 15)
            {
                shortDRX_CycleStr = "Short_DRX_Cycle_15";
            }
            else
            {
                shortDRX_CycleStr = "Unknown";
            }
            formatData.AddField("Short_DRX_Cycle", shortDRX_CycleStr, new object[0]);
            formatData.AddField("DRX-ShortCycleTimer", (object)ie.Optionalsetup.OptionalshortDRX.drxShortCycleTimer);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeDRX_Config ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeDRX_Config ie)
        {
            return "DRX-Config";
        }
    }
}
