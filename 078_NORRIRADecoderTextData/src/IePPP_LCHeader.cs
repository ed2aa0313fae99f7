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
    /// the internal element IePPP_LCHeader. This class is automatically 
    /// generated based on IePPP_LCHeader.xml.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePPP_LCHeader
    {
        /// <summary>
        /// This method formats the internal element IePPP_LCHeader 
        /// parameter.
        /// </summary>
        /// <param name="ie">
        /// Reference to the internal element IePPP_LCHeader struct.
        /// </param>
        /// <param name="formatData">
        /// Reference to the formatting information object.
        /// </param>
        /// <param name="context">
        /// Code of the Decoded item.
        /// </param>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Data.IePPP_LCHeader ie, FormatData formatData, TextDecoderContext context)
        {
            //Format Byte
            formatData.AddField("Code", string.Format("0x{0:x4} - {1}", ie.Code, PCM_PPP_LCP_CODETable.Lookup(ie.Code)));

            //Format UInt16
            formatData.AddField("Identifier", string.Format("0x{0:x4}", ie.Identifier));

            //Format UInt16
            formatData.AddField("Length", ie.Length);
            if (ie.OptionalmagicNumber != null)
            {
                //Process MagicNumber
                IePPP_LCHeader_Magic_Number.FormatIE(ie.OptionalmagicNumber, formatData, context);
            }

            if (ie.OptionalREJ_PROT != null)
            {
                //Format UInt16
                formatData.AddField("RejProt", string.Format("0x{0:x4} - {1}", ie.OptionalREJ_PROT.RejProt, PCM_ETHERNET_TYPETable.Lookup(ie.OptionalREJ_PROT.RejProt)));

                //Format Byte
                formatData.AddField("REJECT", string.Format("0x{0:x2} bytes", ie.Length - 6));
            }


            if (ie.Optionalok != null)
            {
                //Process ok
                IePPP_LCHeader_OK.FormatIE(ie.Optionalok, formatData, context);
            }

            if (ie.OptionalREJECT != null)
            {
                //Format Byte
                formatData.AddField("REJECT", string.Format("0x{0:x2} bytes", ie.Length - 4));
            
            }
        
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Data.IePPP_LCHeader ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Data.IePPP_LCHeader ie)
        {
            return "PPP_LCHeader";
        }
    }
}
