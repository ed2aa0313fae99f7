using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDGANSS_Sig_Id_Req
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDGANSS_Sig_Id_Req ie, FormatData formatData, TextDecoderContext context)
        {
            StringBuilder sb = new StringBuilder();
            if (ie._BitStringArray_DGANSS_Sig_Id_Req != null)
            {
                foreach (var byteValue in ie._BitStringArray_DGANSS_Sig_Id_Req)
                {
                    sb.Append(string.Format("{0}", byteValue));
                }
            }
            string strBinResult = sb.ToString();

            string strIndex = string.Empty;
            if (ie._BitStringArray_DGANSS_Sig_Id_Req != null)
            {
                formatData.BeginArray("Binary string (Bin)", strBinResult);

                foreach (byte byteValue in ie._BitStringArray_DGANSS_Sig_Id_Req)
                {
                    strIndex = string.Format("{0}", byteValue);
                    formatData.BeginArrayItem(strIndex);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
            
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDGANSS_Sig_Id_Req ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDGANSS_Sig_Id_Req ie)
        {
            return "DGANSS_Sig_Id_Req";
        }
    }
}
