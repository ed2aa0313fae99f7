using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Protocol Revision
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeP_REV
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeP_REV ie, FormatData formatData, TextDecoderContext context)
        {
            StringBuilder tmp__98D31 = new StringBuilder();
            if (ie._BitStringArray_P_REV != null)
            {
                foreach (var tmp__98D33 in ie._BitStringArray_P_REV)
                {
                    tmp__98D31.Append(string.Format("{0}", tmp__98D33));
                }
            }

            string tmp__98D32 = tmp__98D31.ToString();
            {
                string tmp__98D3D = string.Empty;

                if (ie._BitStringArray_P_REV != null)
                {
                    formatData.BeginArray("Binary string (Bin)", tmp__98D32);
                    foreach (var tmp__98D3F in ie._BitStringArray_P_REV)
                    {
                        tmp__98D3D = string.Format("{0}", tmp__98D3F);
                        formatData.BeginArrayItem(tmp__98D3D);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeP_REV ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeP_REV ie)
        {
            return "P_REV";
        }
    }
}
