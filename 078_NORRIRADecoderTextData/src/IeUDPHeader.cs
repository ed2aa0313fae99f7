using System.CodeDom.Compiler;
using System.Text;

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
    /// the internal element IeUDPHeader. This class is automatically 
    /// generated based on IeUDPHeader.xml.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUDPHeader
    {
        /// <summary>
        /// This method formats the internal element IeUDPHeader 
        /// parameter.
        /// </summary>
        /// <param name="ie">
        /// Reference to the internal element IeUDPHeader struct.
        /// </param>
        /// <param name="formatData">
        /// Reference to the formatting information object.
        /// </param>
        /// <param name="context">
        /// Code of the Decoded item.
        /// </param>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Data.IeUDPHeader ie, FormatData formatData, TextDecoderContext context)
        {
            //Format UInt16
            formatData.AddField("SourcePort", string.Format("0x{0:x4} - {1}", ie.SourcePort, PCM_PORTTable.Lookup(ie.SourcePort)));

            //Format UInt16
            formatData.AddField("DestPort", string.Format("0x{0:x4} - {1}", ie.DestPort, PCM_PORTTable.Lookup(ie.DestPort)));

            //Format UInt16
            formatData.AddField("Length", ie.Length);

            //Format Byte
            formatData.AddField("Checksum", string.Format("0x{0:x2}{1:x2}", ie.ChecksumB1, ie.ChecksumB2));
        
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Data.IeUDPHeader ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Data.IeUDPHeader ie)
        {
            return "UDPHeader";
        }
    }
}
