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
    /// the internal element IeTCPHeader. This class is automatically 
    /// generated based on IeTCPHeader.xml.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTCPHeader
    {
        /// <summary>
        /// This method formats the internal element IeTCPHeader 
        /// parameter.
        /// </summary>
        /// <param name="ie">
        /// Reference to the internal element IeTCPHeader struct.
        /// </param>
        /// <param name="formatData">
        /// Reference to the formatting information object.
        /// </param>
        /// <param name="context">
        /// Code of the Decoded item.
        /// </param>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Data.IeTCPHeader ie, FormatData formatData, TextDecoderContext context)
        {
            //Format UInt16
            formatData.AddField("SourcePort", string.Format("0x{0:x4} - {1}", ie.SourcePort, PCM_PORTTable.Lookup(ie.SourcePort)));

            //Format UInt16
            formatData.AddField("DestPort", string.Format("0x{0:x4} - {1}", ie.DestPort, PCM_PORTTable.Lookup(ie.DestPort)));

            //Format UInt32
            formatData.AddField("SeqNo", ie.SeqNo);

            //Format UInt32
            formatData.AddField("AckNo", ie.AckNo);

            //Format 4 bits
            formatData.AddField("DataOffset", string.Format("{0}", ie.DataOffset * 4));

            //Format ECN Bit Mask Table
            if (ie.ECN != 0)
            {               
                formatData.BeginBitmaskTable(ie.ECN, "ECN", string.Empty);
                for (int index = 2; index >= 0; index--)
                {
                    formatData.AddComment(PCM_TCP_ECNBitMaskTable.Lookup(index, ie.ECN));
                }
                formatData.EndBitmaskTable();
            }
            else
            {
                formatData.BeginBitmaskTable(ie.ECN, "ECN", PCM_TCP_ECNBitMaskTable.Lookup(0, ie.ECN));
                formatData.EndBitmaskTable();
            }

            //Format ControlBits Bit Mask Table
            formatData.BeginBitmaskTable(ie.ControlBits, "ControlBits", string.Empty);
            foreach (ControlBits flags in System.Enum.GetValues(typeof(ControlBits)))
            {
                formatData.AddComment(ControlBitsTable.Lookup(flags, ie.ControlBits));
            }
            formatData.EndBitmaskTable();

            //Format UInt16
            formatData.AddField("Window", ie.Window);

            //Format Byte
            formatData.AddField("Checksum", string.Format("0x{0:x2}{1:x2}", ie.ChecksumB1, ie.ChecksumB2));

            if (ie.OptionalOptions != null)
            {
                //Process Optionals
                formatData.BeginIE(IeTCP_Options.GetName(ie.OptionalOptions), IeTCP_Options.GetValueText(ie.OptionalOptions));
                IeTCP_Options.FormatIE(ie.OptionalOptions, formatData, context);
                formatData.EndIE();
            }


        
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Data.IeTCPHeader ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Data.IeTCPHeader ie)
        {
            return "TCPHeader";
        }
    }
}
