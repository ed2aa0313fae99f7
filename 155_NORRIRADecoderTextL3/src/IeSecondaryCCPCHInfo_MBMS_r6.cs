using System;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSecondaryCCPCHInfo_MBMS_r6
    {
        public static void FormatIE(this Messages.L3.IeSecondaryCCPCHInfo_MBMS_r6 ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            string ieName = string.Empty;

            if (ie._choice_2 == 0) /* _choice_2 */
            {
                ieName = "fdd";
            }
            else if (ie._choice_2 == 1) /* _choice_2 */
            {
                ieName = "tdd384";
            }
            else if (ie._choice_2 == 2) /* _choice_2 */
            {
                ieName = "tdd128";
            }
            else
            {
                ieName = "ERROR Unknown choice";
            }

            formatData.AddField("modeSpecificInfo", ieName);

            // ---------------------------------------------------------

            if (ie.Optionalfdd != null)
            {
                if (ie.Optionalfdd.OptionalsecondaryScramblingCode != null)
                {
                    formatData.BeginIE("secondaryScramblingCode", IeSecondaryScramblingCode.GetValueText(ie.Optionalfdd.OptionalsecondaryScramblingCode));
                    IeSecondaryScramblingCode.FormatIE(ie.Optionalfdd.OptionalsecondaryScramblingCode, formatData, context);
                    formatData.EndIE();
                }

                string enumText = string.Empty;

                if (ie.Optionalfdd.sttd_Indicator == 0)
                {
                    enumText = "False";
                }
                else
                {
                    enumText = "True";
                }

                formatData.AddField("sttd-Indicator", enumText);

                // Possible PER nested object for an Simple Type TypeInfoReference
                formatData.BeginIE("sf-AndCodeNumber", IeSF256_AndCodeNumber.GetValueText(ie.Optionalfdd.sf_AndCodeNumber));
                IeSF256_AndCodeNumber.FormatIE(ie.Optionalfdd.sf_AndCodeNumber, formatData, context);
                formatData.EndIE();

                if (ie.Optionalfdd.OptionaltimingOffset != null)
                {
                    // Possible PER nested object for an Simple Type TypeInfoReference
                    formatData.BeginIE("timingOffset", IeTimingOffset.GetValueText(ie.Optionalfdd.OptionaltimingOffset));
                    IeTimingOffset.FormatIE(ie.Optionalfdd.OptionaltimingOffset, formatData, context);
                    formatData.EndIE();
                }
            }

            if (ie.Optionaltdd384 != null)
            {
                // Possible PER nested object for an Simple Type TypeInfoReference
                formatData.BeginIE("commonTimeslotInfoMBMS", IeCommonTimeslotInfoMBMS.GetValueText(ie.Optionaltdd384.commonTimeslotInfoMBMS));
                IeCommonTimeslotInfoMBMS.FormatIE(ie.Optionaltdd384.commonTimeslotInfoMBMS, formatData, context);
                formatData.EndIE();

                // Possible PER nested object for an Simple Type TypeInfoReference
                formatData.BeginIE("downlinkTimeslotsCodes", IeDownlinkTimeslotsCodes.GetValueText(ie.Optionaltdd384.downlinkTimeslotsCodes));
                IeDownlinkTimeslotsCodes.FormatIE(ie.Optionaltdd384.downlinkTimeslotsCodes, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaltdd128 != null)
            {
                // Possible PER nested object for an Simple Type TypeInfoReference
                formatData.BeginIE("commonTimeslotInfoMBMS", IeCommonTimeslotInfoMBMS.GetValueText(ie.Optionaltdd128.commonTimeslotInfoMBMS));
                IeCommonTimeslotInfoMBMS.FormatIE(ie.Optionaltdd128.commonTimeslotInfoMBMS, formatData, context);
                formatData.EndIE();

                // Possible PER nested object for an Simple Type TypeInfoReference
                formatData.BeginIE("downlinkTimeslotsCodes", IeDownlinkTimeslotsCodes_LCR_r4.GetValueText(ie.Optionaltdd128.downlinkTimeslotsCodes));
                IeDownlinkTimeslotsCodes_LCR_r4.FormatIE(ie.Optionaltdd128.downlinkTimeslotsCodes, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this Messages.L3.IeSecondaryCCPCHInfo_MBMS_r6 ie)
        {
            string valueText = string.Empty;

            return valueText;
        }

        public static string GetName(this Messages.L3.IeSecondaryCCPCHInfo_MBMS_r6 ie)
        {
            return "SecondaryCCPCHInfo_MBMS_r6";
        }
    }
}
