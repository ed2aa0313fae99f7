using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]

    public static class IeANSI_41_NAS_Parameter
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeANSI_41_NAS_Parameter ie, FormatData formatData, TextDecoderContext context)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            if (ie._BitStringArray_ANSI_41_NAS_Parameter != null)
            {
                foreach (byte value in ie._BitStringArray_ANSI_41_NAS_Parameter)
                {
                    sb.Append(string.Format("{0}", value));
                }
            }
            {
                string strHexValue = sb.ToString();
                {
                    string indexLabel = string.Empty;
                    if (ie._BitStringArray_ANSI_41_NAS_Parameter != null)
                    {
                        formatData.BeginArray("Binary string (Bin)", strHexValue);
                        foreach (byte item in ie._BitStringArray_ANSI_41_NAS_Parameter)
                        {
                            indexLabel = string.Format("{0}", item);
                            formatData.BeginArrayItem(indexLabel);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeANSI_41_NAS_Parameter ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeANSI_41_NAS_Parameter ie)
        {
            return "ANSI_41_NAS_Parameter";
        }
    }
}
