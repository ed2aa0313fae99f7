namespace NORRIRA.Decoder.Text.Cdma
{
    using NORRIRA.Decoder.Text.Cdma;
    using NORRIRA.Decoder.Text.Cdma.Tables;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Framework;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// type IeCdmaLayer2_AddressingFields_DL_Other for text formatter
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCdmaLayer2_AddressingFields_DL_Other
    {
        /// <summary>
        /// Format IE with specific text view style
        /// </summary>
        /// <param name="ie"></param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2_AddressingFields_DL_Other ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("MSID_TYPE", string.Format("{0} ({1})", ie.MSID_TYPE, Layer2AddressType_DLTable.Lookup(ie.MSID_TYPE)));
            formatData.AddField("MSID_LEN", ie.MSID_LEN);
            if (ie.OptionalADDR != null)
            {
                formatData.BeginIE(IeCdmaLayer2Address_DL.GetName(ie.OptionalADDR.address), IeCdmaLayer2Address_DL.GetValueText(ie.OptionalADDR.address));
                IeCdmaLayer2Address_DL.FormatIE(ie.OptionalADDR.address, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Get value text of the IE
        /// </summary>
        /// <param name="ie"></param>
        /// <returns></returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2_AddressingFields_DL_Other ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get name of the IE
        /// </summary>
        /// <param name="ie"></param>
        /// <returns></returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2_AddressingFields_DL_Other ie)
        {
            return "CdmaLayer2AddressingFields_DLOther";
        }
        
        
    }
}
