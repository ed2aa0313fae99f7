namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;
    
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;

    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePrimaryCCPCH_Info
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IePrimaryCCPCH_Info ie, FormatData formatData, TextDecoderContext context)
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
            formatData.AddField("PrimaryCCPCH-Info", text_1_);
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
            if(ie.Optionaltdd != null)
            {
                if(ie.Optionaltdd.OptionalsyncCase != null)
                {
                    string text_3_ = string.Empty;
                    if((int)ie.Optionaltdd.OptionalsyncCase._choice_4 == 0)
                    {
                        text_3_ = "syncCase1";
                    }
                    else if((int)ie.Optionaltdd.OptionalsyncCase._choice_4 == 1)
                    {
                        text_3_ = "syncCase2";
                    }
                    else
                    {
                        text_3_ = "ERROR Unknown choice";
                    }
                    formatData.AddField("syncCase", text_3_);
                    if(ie.Optionaltdd.OptionalsyncCase.OptionalsyncCase1timeslot != null)
                    {
                        formatData.BeginIE("timeslot", global::NORRIRA.Decoder.Text.L3.IeTimeslotNumber.GetValueText(ie.Optionaltdd.OptionalsyncCase.OptionalsyncCase1timeslot));
                        global::NORRIRA.Decoder.Text.L3.IeTimeslotNumber.FormatIE(ie.Optionaltdd.OptionalsyncCase.OptionalsyncCase1timeslot, formatData, context);
                        formatData.EndIE();
                    }
                    if(ie.Optionaltdd.OptionalsyncCase.OptionalsyncCase2timeslotSync2 != null)
                    {
                        formatData.BeginIE("timeslotSync2", global::NORRIRA.Decoder.Text.L3.IeTimeslotSync2.GetValueText(ie.Optionaltdd.OptionalsyncCase.OptionalsyncCase2timeslotSync2));
                        global::NORRIRA.Decoder.Text.L3.IeTimeslotSync2.FormatIE(ie.Optionaltdd.OptionalsyncCase.OptionalsyncCase2timeslotSync2, formatData, context);
                        formatData.EndIE();
                    }
                }
                if(ie.Optionaltdd.OptionalcellParametersID != null)
                {
                    formatData.BeginIE("cellParametersID", global::NORRIRA.Decoder.Text.L3.IeCellParametersID.GetValueText(ie.Optionaltdd.OptionalcellParametersID));
                    global::NORRIRA.Decoder.Text.L3.IeCellParametersID.FormatIE(ie.Optionaltdd.OptionalcellParametersID, formatData, context);
                    formatData.EndIE();
                }
                string text_4_ = string.Empty;
                if((int)ie.Optionaltdd.sctd_Indicator == 0)
                {
                    text_4_ = "False";
                }
                else
                {
                    text_4_ = "True";
                }
                formatData.AddField("sctd-Indicator", text_4_);
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IePrimaryCCPCH_Info ie)
        {
            string _value_0_ = string.Empty;
            return _value_0_;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IePrimaryCCPCH_Info ie)
        {
            return "PrimaryCCPCH_Info";
        }
    }
}
