namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;
    
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;

    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePrimaryCCPCH_Info_r4
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IePrimaryCCPCH_Info_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            string text_1_ = string.Empty;
            if((int)ie._choice_2 == 0)
            {
                text_1_ = "fdd";
            }
            else if((int)ie._choice_2 == 1)
            {
                text_1_ = "tdd";
            }
            else
            {
                text_1_ = "ERROR Unknown choice";
            }
            formatData.AddField("PrimaryCCPCH-Info-r4", text_1_);
            string text_2_ = string.Empty;
            if(true == ie.Optionaltx_DiversityIndicator.HasValue)
            {
                text_2_ = string.Empty;
                if((0 == ie.Optionaltx_DiversityIndicator) && (true == ie.Optionaltx_DiversityIndicator.HasValue))
                {
                    text_2_ = "False";
                }
                else
                {
                    text_2_ = "True";
                }
                formatData.AddField("tx-DiversityIndicator", text_2_);
            }
            string text_3_ = string.Empty;
            if(ie.Optionaltdd != null)
            {
                text_3_ = string.Empty;
                if((int)ie.Optionaltdd._choice_4 == 0)
                {
                    text_3_ = "tdd384-tdd768";
                }
                else if((int)ie.Optionaltdd._choice_4 == 1)
                {
                    text_3_ = "tdd128";
                }
                else
                {
                    text_3_ = "ERROR Unknown choice";
                }
                formatData.AddField("tddOption", text_3_);
                if(ie.Optionaltdd.Optionaltdd384_tdd768 != null)
                {
                    if(ie.Optionaltdd.Optionaltdd384_tdd768.OptionalsyncCase != null)
                    {
                        string text_4_ = string.Empty;
                        if((int)ie.Optionaltdd.Optionaltdd384_tdd768.OptionalsyncCase._choice_6 == 0)
                        {
                            text_4_ = "syncCase1";
                        }
                        else if((int)ie.Optionaltdd.Optionaltdd384_tdd768.OptionalsyncCase._choice_6 == 1)
                        {
                            text_4_ = "syncCase2";
                        }
                        else
                        {
                            text_4_ = "ERROR Unknown choice";
                        }
                        formatData.AddField("syncCase", text_4_);
                        if(ie.Optionaltdd.Optionaltdd384_tdd768.OptionalsyncCase.OptionalsyncCase1timeslot != null)
                        {
                            formatData.BeginIE("timeslot", global::NORRIRA.Decoder.Text.L3.IeTimeslotNumber.GetValueText(ie.Optionaltdd.Optionaltdd384_tdd768.OptionalsyncCase.OptionalsyncCase1timeslot));
                            global::NORRIRA.Decoder.Text.L3.IeTimeslotNumber.FormatIE(ie.Optionaltdd.Optionaltdd384_tdd768.OptionalsyncCase.OptionalsyncCase1timeslot, formatData, context);
                            formatData.EndIE();
                        }
                        if(ie.Optionaltdd.Optionaltdd384_tdd768.OptionalsyncCase.OptionalsyncCase2timeslotSync2 != null)
                        {
                            formatData.BeginIE("timeslotSync2", global::NORRIRA.Decoder.Text.L3.IeTimeslotSync2.GetValueText(ie.Optionaltdd.Optionaltdd384_tdd768.OptionalsyncCase.OptionalsyncCase2timeslotSync2));
                            global::NORRIRA.Decoder.Text.L3.IeTimeslotSync2.FormatIE(ie.Optionaltdd.Optionaltdd384_tdd768.OptionalsyncCase.OptionalsyncCase2timeslotSync2, formatData, context);
                            formatData.EndIE();
                        }
                    }
                }
                string text_5_ = string.Empty;
                if(true == ie.Optionaltdd.Optionaltstd_Indicator.HasValue)
                {
                    text_5_ = string.Empty;
                    if((0 == ie.Optionaltdd.Optionaltstd_Indicator) && (true == ie.Optionaltdd.Optionaltstd_Indicator.HasValue))
                    {
                        text_5_ = "False";
                    }
                    else
                    {
                        text_5_ = "True";
                    }
                    formatData.AddField("tstd-Indicator", text_5_);
                }
                if(ie.Optionaltdd.OptionalcellParametersID != null)
                {
                    formatData.BeginIE("cellParametersID", global::NORRIRA.Decoder.Text.L3.IeCellParametersID.GetValueText(ie.Optionaltdd.OptionalcellParametersID));
                    global::NORRIRA.Decoder.Text.L3.IeCellParametersID.FormatIE(ie.Optionaltdd.OptionalcellParametersID, formatData, context);
                    formatData.EndIE();
                }
                string text_6_ = string.Empty;
                if((int)ie.Optionaltdd.sctd_Indicator == 0)
                {
                    text_6_ = "False";
                }
                else
                {
                    text_6_ = "True";
                }
                formatData.AddField("sctd-Indicator", text_6_);
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IePrimaryCCPCH_Info_r4 ie)
        {
            string _value_0_ = string.Empty;
            return _value_0_;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IePrimaryCCPCH_Info_r4 ie)
        {
            return "PrimaryCCPCH_Info_r4";
        }
    }
}
