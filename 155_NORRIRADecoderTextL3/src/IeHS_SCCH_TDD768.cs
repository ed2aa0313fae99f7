using System;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;

    using NORRIRA.Decoder.Text.SharedUtility;


    /// <summary>
    /// Formats IE 'HS_SCCH_TDD768'
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeHS_SCCH_TDD768
    {

        public static void FormatIE(this Messages.L3.IeHS_SCCH_TDD768 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("timeslotNumber", IeTimeslotNumber.GetValueText(ie.timeslotNumber));
            NORRIRA.Decoder.Text.L3.IeTimeslotNumber.FormatIE(ie.timeslotNumber, formatData, context);
            formatData.EndIE();


            String channelisationCode_str = String.Empty;
            channelisationCode_str = String.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.DL_TS_ChannelisationCode_VHCRTable.Lookup(ie.channelisationCode));

            formatData.AddField("channelisationCode", channelisationCode_str);


            String midambleAllocationMode_str = String.Empty;
            if (ie._choice_2 == 0)
            {
                midambleAllocationMode_str = "defaultMidamble";
            }
            else if (ie._choice_2 == 1)
            {
                midambleAllocationMode_str = "commonMidamble";
            }
            else if (ie._choice_2 == 2)
            {
                midambleAllocationMode_str = "ueSpecificMidamble";
            }
            else
            {
                midambleAllocationMode_str = "ERROR Unknown choice";
            }

            formatData.AddField("midambleAllocationMode", midambleAllocationMode_str);



            var defaultMidamble_loc = ie.OptionaldefaultMidamble;
            var commonMidamble_loc = ie.OptionalcommonMidamble;

            if (ie.OptionalueSpecificMidamblemidambleShift != null)
            {
                formatData.BeginIE("midambleShift", IeMidambleShiftLong.GetValueText(ie.OptionalueSpecificMidamblemidambleShift));
                NORRIRA.Decoder.Text.L3.IeMidambleShiftLong.FormatIE(ie.OptionalueSpecificMidamblemidambleShift, formatData, context);
                formatData.EndIE();

            }


            String midambleconfiguration_str = String.Empty;
            midambleconfiguration_str = String.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.MidambleConfigurationBurstType1and3Table.Lookup(ie.midambleconfiguration));

            formatData.AddField("midambleconfiguration", midambleconfiguration_str);

            formatData.BeginIE("hs-sich-configuration", IeHS_SICH_Configuration_TDD768.GetValueText(ie.hs_sich_configuration));
            NORRIRA.Decoder.Text.L3.IeHS_SICH_Configuration_TDD768.FormatIE(ie.hs_sich_configuration, formatData, context);
            formatData.EndIE();


        }

        public static string GetValueText(this Messages.L3.IeHS_SCCH_TDD768 ie)
        {
            return String.Empty;
        }

        public static string GetName(this Messages.L3.IeHS_SCCH_TDD768 ie)
        {
            return "HS_SCCH_TDD768";
        }

    }
}
