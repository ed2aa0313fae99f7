namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHS_SCCH_TDD128_MultiCarrier
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_TDD128_MultiCarrier ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("uarfcn-HS-SCCH-Rx", IeUARFCN.GetValueText(ie.uarfcn_HS_SCCH_Rx));
            IeUARFCN.FormatIE(ie.uarfcn_HS_SCCH_Rx, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("timeslotNumber", IeTimeslotNumber_LCR_r4.GetValueText(ie.timeslotNumber));
            IeTimeslotNumber_LCR_r4.FormatIE(ie.timeslotNumber, formatData, context);
            formatData.EndIE();

            String firstChannelisationCode_str = string.Empty;
            firstChannelisationCode_str = string.Format("{0}", Tables.HS_ChannelisationCode_LCRTable.Lookup(ie.firstChannelisationCode));
            formatData.AddField("firstChannelisationCode", firstChannelisationCode_str);

            String secondChannelisationCode_str = string.Empty;
            secondChannelisationCode_str = string.Format("{0}", Tables.HS_ChannelisationCode_LCRTable.Lookup(ie.secondChannelisationCode));
            formatData.AddField("secondChannelisationCode", secondChannelisationCode_str);

            String midambleAllocationMode_str = string.Empty;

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

            NORRIRA.Decoder.Messages.L3.IeHS_SCCH_TDD128_MultiCarrier.TagdefaultMidamble _IeDefaultMidamble = ie.OptionaldefaultMidamble;

            NORRIRA.Decoder.Messages.L3.IeHS_SCCH_TDD128_MultiCarrier.TagcommonMidamble _IeCommonMidamble = ie.OptionalcommonMidamble;

            Nullable<Byte> ueSpecificMidamble_Nullable = ie.OptionalueSpecificMidamble;

            Nullable<int> OptionalueSpecificMidamble_value = (Nullable<int>)ueSpecificMidamble_Nullable;

            if (OptionalueSpecificMidamble_value.HasValue)
            {
                formatData.AddField("ueSpecificMidamble", ie.OptionalueSpecificMidamble);
            }

            formatData.AddField("midambleConfiguration", ie.midambleConfiguration);

            formatData.BeginIE("bler-target", IeBler_Target.GetValueText(ie.bler_target));
            IeBler_Target.FormatIE(ie.bler_target, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("hs-sich-configuration", IeHS_SICH_Configuration_TDD128.GetValueText(ie.hs_sich_configuration));
            IeHS_SICH_Configuration_TDD128.FormatIE(ie.hs_sich_configuration, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_TDD128_MultiCarrier ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_TDD128_MultiCarrier ie)
        {
            return "HS_SCCH_TDD128_MultiCarrier";
        }
    }
}
