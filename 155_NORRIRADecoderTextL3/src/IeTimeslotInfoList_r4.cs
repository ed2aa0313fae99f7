namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTimeslotInfoList_r4
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTimeslotInfoList_r4 ie, FormatData formatData, TextDecoderContext context)
        {
                        string s0 = string.Empty;
            if (ie._choice_2 == 0)
            {
                s0 = "tdd384";
            }
            else if (ie._choice_2 == 1)
            {
                s0 = "tdd128";
            }
            else
            {
                s0 = "ERROR Unknown choice";
            }
            formatData.AddField("TimeslotInfoList-r4", s0);

            if (ie.Optionaltdd384 != null)
            {
            string s1 = string.Empty;
    
            if (ie.Optionaltdd384._sequence_1 != null)
            {
                formatData.BeginArray("tdd384", "");
                foreach(NORRIRA.Decoder.Messages.L3.IeTimeslotInfo i0 in ie.Optionaltdd384._sequence_1)
                {
                    formatData.BeginArrayItem(s1);
                    IeTimeslotInfo.FormatIE(i0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            }
            if (ie.Optionaltdd128 != null)
            {
            string s2 = string.Empty;
    
            if (ie.Optionaltdd128._sequence_2 != null)
            {
                formatData.BeginArray("tdd128", "");
                foreach(NORRIRA.Decoder.Messages.L3.IeTimeslotInfo_LCR_r4 i0 in ie.Optionaltdd128._sequence_2)
                {
                    formatData.BeginArrayItem(s2);
                    IeTimeslotInfo_LCR_r4.FormatIE(i0, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTimeslotInfoList_r4 ie)
        {
            return string.Empty;
        }
    
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTimeslotInfoList_r4 ie)
        {
            return "TimeslotInfoList_r4";
        }
    }
}
