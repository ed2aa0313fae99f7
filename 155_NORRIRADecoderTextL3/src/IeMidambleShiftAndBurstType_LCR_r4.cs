namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;
    
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;

    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMidambleShiftAndBurstType_LCR_r4
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeMidambleShiftAndBurstType_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            string text_1_ = string.Empty;
            if((int)ie._choice_2 == 0)
            {
                text_1_ = "defaultMidamble";
            }
            else if((int)ie._choice_2 == 1)
            {
                text_1_ = "commonMidamble";
            }
            else if((int)ie._choice_2 == 2)
            {
                text_1_ = "ueSpecificMidamble";
            }
            else
            {
                text_1_ = "ERROR Unknown choice";
            }
            formatData.AddField("midambleAllocationMode", text_1_);
            if(ie.OptionaldefaultMidamble != null)
            {
            }
            if(ie.OptionalcommonMidamble != null)
            {
            }
            if(ie.OptionalueSpecificMidamble != null)
            {
                formatData.AddField("midambleShift", ie.OptionalueSpecificMidamble.midambleShift);
            }
            formatData.AddField("midambleConfiguration", ie.midambleConfiguration);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeMidambleShiftAndBurstType_LCR_r4 ie)
        {
            string _value_0_ = string.Empty;
            return _value_0_;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeMidambleShiftAndBurstType_LCR_r4 ie)
        {
            return "MidambleShiftAndBurstType_LCR_r4";
        }
    }
}
