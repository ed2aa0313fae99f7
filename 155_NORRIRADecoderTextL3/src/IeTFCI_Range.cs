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
    public static class IeTFCI_Range
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTFCI_Range ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("maxTFCIField2Value", ie.maxTFCIField2Value);
            
            formatData.BeginIE("tfcs-InfoForDSCH", IeTFCS_InfoForDSCH.GetValueText(ie.tfcs_InfoForDSCH));
            IeTFCS_InfoForDSCH.FormatIE(ie.tfcs_InfoForDSCH, formatData, context);
            formatData.EndIE();
            
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTFCI_Range ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTFCI_Range ie)
        {
            return "TFCI_Range";
        }
    }
}
