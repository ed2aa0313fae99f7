namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeHS_SCCH_TDD128

    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_TDD128 ie, FormatData formatData, TextDecoderContext context)
        {
            
            formatData.BeginIE("timeslotNumber", IeTimeslotNumber_LCR_r4.GetValueText(ie.timeslotNumber));
            IeTimeslotNumber_LCR_r4.FormatIE(ie.timeslotNumber, formatData, context);
            formatData.EndIE();
        
            string text_2 = string.Empty;
            // start enumerated
            text_2 = String.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.HS_ChannelisationCode_LCRTable.Lookup(ie.firstChannelisationCode));
            formatData.AddField("firstChannelisationCode", text_2);

            string text_3 = string.Empty;
            // start enumerated
            text_3 = String.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.HS_ChannelisationCode_LCRTable.Lookup(ie.secondChannelisationCode));
            formatData.AddField("secondChannelisationCode", text_3);

            // start CHOICE
            String text_4 = string.Empty;
            if (ie._choice_2 == 0)
            {
                text_4 = "defaultMidamble";
            }
            else if (ie._choice_2 == 1)
            {
                text_4 = "commonMidamble";
            }
            else if (ie._choice_2 == 2)
            {
                text_4 = "ueSpecificMidamble";
            }
            else
            {
                text_4 = "ERROR Unknown choice";
            }
            formatData.AddField("midambleAllocationMode", text_4);

            if (ie.OptionaldefaultMidamble != null)
            {
            }

            if (ie.OptionalcommonMidamble != null)
            {
            }

            if (ie.OptionalueSpecificMidamble != null)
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

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_TDD128 ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_TDD128 ie)
        {
            return "HS_SCCH_TDD128";
        }
        
    }


}
