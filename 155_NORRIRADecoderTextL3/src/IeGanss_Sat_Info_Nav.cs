namespace NORRIRA.Decoder.Text.L3
{
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGanss_Sat_Info_Nav
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGanss_Sat_Info_Nav ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("satId", ie.satId);
            StringBuilder sb0 = new StringBuilder();
            if (ie._BitStringArray_svHealth != null)
            {
                foreach (byte _temp in ie._BitStringArray_svHealth)
                    sb0.Append(string.Format("{0}", _temp));
            }
            string s0 = sb0.ToString();
            string s1 = string.Empty;
    
            if (ie._BitStringArray_svHealth != null)
            {
                formatData.BeginArray("svHealth", s0);
                foreach(byte i0 in ie._BitStringArray_svHealth)
                {
                    s1 = string.Format("{0}", i0);
                    formatData.BeginArrayItem(s1);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            StringBuilder sb1 = new StringBuilder();
            if (ie._BitStringArray_iod != null)
            {
                foreach (byte _temp in ie._BitStringArray_iod)
                    sb1.Append(string.Format("{0}", _temp));
            }
            string s2 = sb1.ToString();
            string s3 = string.Empty;
    
            if (ie._BitStringArray_iod != null)
            {
                formatData.BeginArray("iod", s2);
                foreach(byte i0 in ie._BitStringArray_iod)
                {
                    s3 = string.Format("{0}", i0);
                    formatData.BeginArrayItem(s3);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.BeginIE("ganssClockModel", IeUE_Positioning_GANSS_ClockModel.GetValueText(ie.ganssClockModel));
            IeUE_Positioning_GANSS_ClockModel.FormatIE(ie.ganssClockModel, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("ganssOrbitModel", IeUE_Positioning_GANSS_OrbitModel.GetValueText(ie.ganssOrbitModel));
            IeUE_Positioning_GANSS_OrbitModel.FormatIE(ie.ganssOrbitModel, formatData, context);
            formatData.EndIE();
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGanss_Sat_Info_Nav ie)
        {
            return string.Empty;
        }
    
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGanss_Sat_Info_Nav ie)
        {
            return "Ganss_Sat_Info_Nav";
        }
    }
}
