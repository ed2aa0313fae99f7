namespace NORRIRA.Decoder.Text.L3
{
    using global::NORRIRA.Decoder.Framework.Text;
    using global::NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFrequencyInfo
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeFrequencyInfo ie, FormatData formatData, TextDecoderContext context)
        {
            string modeSpecificInfoString = string.Empty;
            if (ie._choice_2 == 0)
            {
                modeSpecificInfoString = "fdd";            
            }
            else if (ie._choice_2 == 1)
            {
                modeSpecificInfoString = "tdd";            
            }
            else
            {
                modeSpecificInfoString = "ERROR Unknown choice";
            }
            formatData.AddField("modeSpecificInfo", modeSpecificInfoString);
            
            if (ie.Optionalfdd != null)
            {
                formatData.BeginIE("fdd", IeFrequencyInfoFDD.GetValueText(ie.Optionalfdd));
                IeFrequencyInfoFDD.FormatIE(ie.Optionalfdd, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaltdd != null)
            {
                formatData.BeginIE("tdd", IeFrequencyInfoTDD.GetValueText(ie.Optionaltdd));
                IeFrequencyInfoTDD.FormatIE(ie.Optionaltdd, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeFrequencyInfo ie)
        {            
            return string.Empty;
        }
        
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeFrequencyInfo ie)
        {
            return "FrequencyInfo";
        }
    }
}
