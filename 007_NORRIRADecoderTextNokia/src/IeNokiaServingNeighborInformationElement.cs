using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Nokia
{
    /// <summary>
    /// Formatting methods for the IE NokiaServingNeighborInformationElement
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNokiaServingNeighborInformationElement
    {
        /// <summary>
        /// Format an IE for text view
        /// </summary>
        /// <remarks>
        /// This is normally a call to FormatData.AddField.
        /// </remarks>
        /// <param name="ie"></param> <param name="formatData"></param><param name="context"></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeNokiaServingNeighborInformationElement ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("RxLev", ie.RxLev);
            string armfcnString = string.Empty;
            if(ie.RawBsic == 98) {
                armfcnString = "None";
            } else {
                armfcnString = string.Format("(NCC={0}, BCC={1})", ie.RawBsic >> 3, ie.RawBsic & 7);
            }
            formatData.AddField("BSIC", armfcnString);
            formatData.AddField("ARFCN", ie.RawArfcn);
            string c1 = string.Empty;
            string c2 = string.Empty;
            if (ie.C1 == 28672) {
                c1 = "N/A";
            } else {
                c1 = string.Format("{0} dB", ie.C1);
            }
            formatData.AddField("C1", c1);
            c2 = string.Empty;
            if (ie.C2 == 28672) {
                c2 = "N/A";
            } else {
                c2 = string.Format("{0} dB", ie.C2);
            }
            formatData.AddField("C2", c2);
        }

        /// <summary>
        /// Return a value string for XML view
        /// </summary>
        /// <param name="ie"></param>
        /// <returns></returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeNokiaServingNeighborInformationElement ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Return a name for the IE
        /// </summary>
        /// <param name="ie"></param>
        /// <returns></returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeNokiaServingNeighborInformationElement ie)
        {
            return "NokiaServingNeighborInformationElement";
        }
    }
}
