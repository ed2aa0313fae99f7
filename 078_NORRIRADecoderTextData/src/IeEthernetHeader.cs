using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text.Sip;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Data.Tables;
using NORRIRA.Decoder.Text.Data.BitMaskTables;

namespace NORRIRA.Decoder.Text.Data
{
    /// <summary>
    /// This static class has only static members which are used to format
    /// the internal element IeEthernetHeader. This class is automatically 
    /// generated based on IeEthernetHeader.xml.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEthernetHeader
    {
        /// <summary>
        /// This method formats the internal element IeEthernetHeader 
        /// parameter.
        /// </summary>
        /// <param name="ie">
        /// Reference to the internal element IeEthernetHeader struct.
        /// </param>
        /// <param name="formatData">
        /// Reference to the formatting information object.
        /// </param>
        /// <param name="context">
        /// Code of the Decoded item.
        /// </param>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Data.IeEthernetHeader ie, FormatData formatData, TextDecoderContext context)
        {
            
            //Format Byte
            formatData.AddField("EthDest", string.Format("{0:x2}-{1:x2}-{2:x2}-{3:x2}-{4:x2}-{5:x2}", ie.EthDestHostB1, ie.EthDestHostB2, ie.EthDestHostB3, ie.EthDestHostB4, ie.EthDestHostB5, ie.EthDestHostB6));

            //Format Byte
            formatData.AddField("EthSrc", string.Format("{0:x2}-{1:x2}-{2:x2}-{3:x2}-{4:x2}-{5:x2}", ie.EthSrcHostB1, ie.EthSrcHostB2, ie.EthSrcHostB3, ie.EthSrcHostB4, ie.EthSrcHostB5, ie.EthSrcHostB6));

            //Format UInt16
            formatData.AddField("EthType", string.Format("0x{0:x4} - {1}", ie.EthType, PCM_ETHERNET_TYPETable.Lookup(ie.EthType)));

        
        
        
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Data.IeEthernetHeader ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Data.IeEthernetHeader ie)
        {
            return "EthernetHeader";
        }
    }
}
