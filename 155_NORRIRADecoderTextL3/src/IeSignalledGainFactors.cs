namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;
    
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;

    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSignalledGainFactors
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeSignalledGainFactors ie, FormatData formatData, TextDecoderContext context)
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
            formatData.AddField("modeSpecificInfo", text_1_);
            if(ie.OptionalfddgainFactorBetaC != null)
            {
                formatData.BeginIE("gainFactorBetaC", global::NORRIRA.Decoder.Text.L3.IeGainFactor.GetValueText(ie.OptionalfddgainFactorBetaC));
                global::NORRIRA.Decoder.Text.L3.IeGainFactor.FormatIE(ie.OptionalfddgainFactorBetaC, formatData, context);
                formatData.EndIE();
            }
            if(ie.Optionaltdd != null)
            {
            }
            formatData.BeginIE("gainFactorBetaD", global::NORRIRA.Decoder.Text.L3.IeGainFactor.GetValueText(ie.gainFactorBetaD));
            global::NORRIRA.Decoder.Text.L3.IeGainFactor.FormatIE(ie.gainFactorBetaD, formatData, context);
            formatData.EndIE();
            if(ie.OptionalreferenceTFC_ID != null)
            {
                formatData.BeginIE("referenceTFC-ID", global::NORRIRA.Decoder.Text.L3.IeReferenceTFC_ID.GetValueText(ie.OptionalreferenceTFC_ID));
                global::NORRIRA.Decoder.Text.L3.IeReferenceTFC_ID.FormatIE(ie.OptionalreferenceTFC_ID, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeSignalledGainFactors ie)
        {
            string _value_0_ = string.Empty;
            return _value_0_;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeSignalledGainFactors ie)
        {
            return "SignalledGainFactors";
        }
    }
}
