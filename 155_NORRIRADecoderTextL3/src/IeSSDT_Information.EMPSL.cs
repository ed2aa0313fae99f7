#pragma warning disable 219
namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// EMPSL class file
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSSDT_Information
    {

        /// <summary>
        /// FormatIE for Information Element SSDT_Information
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSSDT_Information ie, FormatData formatData, TextDecoderContext context)
        {
            string s_FieldValue = string.Empty;
            s_FieldValue = String.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.S_FieldTable.Lookup(ie.s_Field));
            formatData.AddField("s-Field", s_FieldValue);
            string codeWordSetValue = string.Empty;
            codeWordSetValue = String.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.CodeWordSetTable.Lookup(ie.codeWordSet));
            formatData.AddField("codeWordSet", codeWordSetValue);
        }

        /// <summary>
        /// Get Value Text for Information Element SSDT_Information
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSSDT_Information ie)	
        {
            return String.Empty;
        }

        /// <summary>
        /// Get Name for Information Element IeSSDT_Information
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSSDT_Information ie)
        {
            return "SSDT_Information";
        }
    }
}
#pragma warning restore 219
