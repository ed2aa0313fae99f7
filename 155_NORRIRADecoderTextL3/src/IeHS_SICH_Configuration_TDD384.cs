namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHS_SICH_Configuration_TDD384
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHS_SICH_Configuration_TDD384 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("timeslotNumber", IeTimeslotNumber.GetValueText(ie.timeslotNumber));
            IeTimeslotNumber.FormatIE(ie.timeslotNumber, formatData, context);
            formatData.EndIE();

            String channelisationCode_str = string.Empty;
            channelisationCode_str = string.Format("{0}", Tables.DL_TS_ChannelisationCodeTable.Lookup(ie.channelisationCode));
            formatData.AddField("channelisationCode", channelisationCode_str);

            String midambleAllocationMode_str = string.Empty;

            if (ie._choice_2 == 0)
            {
                midambleAllocationMode_str = "defaultMidamble";
            }
            else if (ie._choice_2 == 1)
            {
                midambleAllocationMode_str = "ueSpecificMidamble";
            
            }
            else
            {
                midambleAllocationMode_str = "ERROR Unknown choice";
            }

            formatData.AddField("midambleAllocationMode", midambleAllocationMode_str);

            NORRIRA.Decoder.Messages.L3.IeHS_SICH_Configuration_TDD384.TagdefaultMidamble _IeDefaultMidamble = ie.OptionaldefaultMidamble;
        
            NORRIRA.Decoder.Messages.L3.IeMidambleShiftLong _IeMidambleShiftLong = ie.OptionalueSpecificMidamblemidambleShift;
            if (_IeMidambleShiftLong != null)
            {
                formatData.BeginIE("midambleShift", IeMidambleShiftLong.GetValueText(_IeMidambleShiftLong));
                IeMidambleShiftLong.FormatIE(_IeMidambleShiftLong, formatData, context);
                formatData.EndIE();
            }

            String midambleconfiguration_str = string.Empty;
            midambleconfiguration_str = string.Format("{0}", Tables.MidambleConfigurationBurstType1and3Table.Lookup(ie.midambleconfiguration));
            formatData.AddField("midambleconfiguration", midambleconfiguration_str);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHS_SICH_Configuration_TDD384 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHS_SICH_Configuration_TDD384 ie)
        {
            return "HS_SICH_Configuration_TDD384";
        }
    }
}
