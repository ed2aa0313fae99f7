namespace NORRIRA.Decoder.Text.L3
{
    using global::NORRIRA.Decoder.Framework.Text;
    using global::NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSchedulingInformation
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeSchedulingInformation ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalsegCount != null)
            {
                formatData.BeginIE("segCount", IeSegCount.GetValueText(ie.OptionalsegCount));
                IeSegCount.FormatIE(ie.OptionalsegCount, formatData, context);
                formatData.EndIE();
            }
            string sib_PosString = string.Empty;
            if (ie._choice_2 == 0)
            {
                sib_PosString = "rep4";            
            }
            else if (ie._choice_2 == 1)
            {
                sib_PosString = "rep8";            
            }
            else if (ie._choice_2 == 2)
            {
                sib_PosString = "rep16";            
            }
            else if (ie._choice_2 == 3)
            {
                sib_PosString = "rep32";            
            }
            else if (ie._choice_2 == 4)
            {
                sib_PosString = "rep64";            
            }
            else if (ie._choice_2 == 5)
            {
                sib_PosString = "rep128";            
            }
            else if (ie._choice_2 == 6)
            {
                sib_PosString = "rep256";            
            }
            else if (ie._choice_2 == 7)
            {
                sib_PosString = "rep512";            
            }
            else if (ie._choice_2 == 8)
            {
                sib_PosString = "rep1024";            
            }
            else if (ie._choice_2 == 9)
            {
                sib_PosString = "rep2048";            
            }
            else if (ie._choice_2 == 10)
            {
                sib_PosString = "rep4096";            
            }
            else
            {
                sib_PosString = "ERROR Unknown choice";
            }
            formatData.AddField("sib-Pos", sib_PosString);
            
            if (ie.Optionalrep4 != null)
            {
                formatData.AddField("rep4", ie.Optionalrep4);
            }
            if (ie.Optionalrep8 != null)
            {
                formatData.AddField("rep8", ie.Optionalrep8);
            }
            if (ie.Optionalrep16 != null)
            {
                formatData.AddField("rep16", ie.Optionalrep16);
            }
            if (ie.Optionalrep32 != null)
            {
                formatData.AddField("rep32", ie.Optionalrep32);
            }
            if (ie.Optionalrep64 != null)
            {
                formatData.AddField("rep64", ie.Optionalrep64);
            }
            if (ie.Optionalrep128 != null)
            {
                formatData.AddField("rep128", ie.Optionalrep128);
            }
            if (ie.Optionalrep256 != null)
            {
                formatData.AddField("rep256", ie.Optionalrep256);
            }
            if (ie.Optionalrep512 != null)
            {
                formatData.AddField("rep512", ie.Optionalrep512);
            }
            if (ie.Optionalrep1024 != null)
            {
                formatData.AddField("rep1024", ie.Optionalrep1024);
            }
            if (ie.Optionalrep2048 != null)
            {
                formatData.AddField("rep2048", ie.Optionalrep2048);
            }
            if (ie.Optionalrep4096 != null)
            {
                formatData.AddField("rep4096", ie.Optionalrep4096);
            }
            if (ie.Optionalsib_PosOffsetInfo != null)
            {
                formatData.BeginIE("sib-PosOffsetInfo", IeSibOFF_List.GetValueText(ie.Optionalsib_PosOffsetInfo));
                IeSibOFF_List.FormatIE(ie.Optionalsib_PosOffsetInfo, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeSchedulingInformation ie)
        {            
            return string.Empty;
        }
        
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeSchedulingInformation ie)
        {
            return "SchedulingInformation";
        }
    }
}
