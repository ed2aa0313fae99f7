using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeBsic_16Bit
    {
        static public void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeBsic_16Bit ie, FormatData formatData, TextDecoderContext context)
        {
            string bsic = string.Empty;
            if(ie.bsic == 64)
            {
                bsic = "(Bsic not valid)";
            }
            else if(ie.bsic > 64)
            {
                bsic = "unused";
            }
            else
            {
                bsic = string.Format("NCC={0} BCC={1}",(ie.bsic >> 3), (ie.bsic & 0x07));
            }

            formatData.AddField("Bsic", bsic);

            
        }

        static public string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeBsic_16Bit ie)
        {
            return string.Empty;
        }

        static public string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeBsic_16Bit ie)
        {
            return "Bsic";
        }
    }
}
