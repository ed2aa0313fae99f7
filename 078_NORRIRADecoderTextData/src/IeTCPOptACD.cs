using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text.Data.Tables;
using IE = NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Text.Data
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTCPOptACD
    {
        public static void FormatIE(this IE.IeTCPOptACD ie, FormatData formatData, TextDecoderContext context)
        {
            string id = string.Empty;
            
            if (ie.ChecksumData != null)
            {
                formatData.BeginArray("Checksum Data", string.Empty);

                foreach (byte b in ie.ChecksumData)
                {
                    byte val = b;
                    id = string.Format("{0}", val);

                    formatData.BeginArrayItem(id);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }
        public static string GetValueText(this IE.IeTCPOptACD ie)
        {
            return string.Empty;
        }
        public static string GetName(this IE.IeTCPOptACD ie)
        {
            return FormatStringsMobileAll.IEIdChaRef3498_IeTcpOptAcd;
        }
    }
}
