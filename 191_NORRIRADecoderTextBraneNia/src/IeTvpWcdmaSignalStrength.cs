using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeTvpWcdmaSignalStrength
    {
        static public void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpWcdmaSignalStrength ie, FormatData formatData, TextDecoderContext context)
        {
            string sig = string.Empty;
            if(ie.Value != -128)
            {
                sig = string.Format("{0}", ie.Value);
            }
            else
            {
                sig = "Not available";
            }
            formatData.AddField("Value", sig);
        }

        static public string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpWcdmaSignalStrength ie)
        {
            return string.Empty;
        }

        static public string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpWcdmaSignalStrength ie)
        {
            return "Tvp Wcdma Signal Strength";
        }
    }
}
