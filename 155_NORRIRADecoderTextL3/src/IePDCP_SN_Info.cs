namespace NORRIRA.Decoder.Text.L3 {
    using System;
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Text.SharedUtility;

    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePDCP_SN_Info
    {
        /// <summary>
        /// Format the class with the supplied parameters as formatted text.
        /// </summary>
        /// <param name="ie">Object to be decoded</param>
        /// <param name="formatData">The formatting object</param>
        /// <param name="context">The decoding context object</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePDCP_SN_Info ie, FormatData formatData, TextDecoderContext context)
        {
        } // FormatIE

        /// <summary>
        /// Return a formatted text representation of this object.
        /// </summary>
        /// <param name="ie">Object to be decoded</param>
        /// <returns>A formatted text representation of this object.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePDCP_SN_Info ie)
        {
            string _value = string.Empty;

            _value = string.Format("{0}", ie.PDCP_SN_Info);

            return _value;
        } // GetValueText

        /// <summary>
        /// Return the name of this class in formatted text.
        /// </summary>
        /// <param name="ie">Object to be decoded</param>
        /// <returns>The name of this class.</returns>
        static public string GetName(this NORRIRA.Decoder.Messages.L3.IePDCP_SN_Info ie)
        {
            return "PDCP_SN_Info";
        } // GetName

    } // class IePDCP_SN_Info

} // namespace NORRIRA.Decoder.Text.L3
