namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGSM_Measurements
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGSM_Measurements ie, FormatData formatData, TextDecoderContext context)
        {
            string strgsm900 = string.Empty;
            if (ie.gsm900 == 0)
            {
                strgsm900 = "False";
            }
            else
            {
                strgsm900 = "True";
            }
            formatData.AddField("gsm900", strgsm900);
            string strdcs1800 = string.Empty;
            if (ie.dcs1800 == 0)
            {
                strdcs1800 = "False";
            }
            else
            {
                strdcs1800 = "True";
            }
            formatData.AddField("dcs1800", strdcs1800);
            string strgsm1900 = string.Empty;
            if (ie.gsm1900 == 0)
            {
                strgsm1900 = "False";
            }
            else
            {
                strgsm1900 = "True";
            }
            formatData.AddField("gsm1900", strgsm1900);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGSM_Measurements ie)
        {
            return string.Empty;
        }
    
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGSM_Measurements ie)
        {
            return "GSM_Measurements";
        }
    }
}
