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
    public static class IeTargetCellPreconfigInfo_vb50ext
    {

        /// <summary>
        /// FormatIE for Information Element TargetCellPreconfigInfo_vb50ext
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTargetCellPreconfigInfo_vb50ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalulOLTDInfoFDD != null) 
            {
                formatData.BeginIE("ulOLTDInfoFDD", NORRIRA.Decoder.Text.L3.IeUL_OLTD_InfoFDD.GetValueText(ie.OptionalulOLTDInfoFDD));
                NORRIRA.Decoder.Text.L3.IeUL_OLTD_InfoFDD.FormatIE(ie.OptionalulOLTDInfoFDD, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Get Value Text for Information Element TargetCellPreconfigInfo_vb50ext
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTargetCellPreconfigInfo_vb50ext ie)	
        {
            return String.Empty;
        }

        /// <summary>
        /// Get Name for Information Element IeTargetCellPreconfigInfo_vb50ext
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTargetCellPreconfigInfo_vb50ext ie)
        {
            return "TargetCellPreconfigInfo_vb50ext";
        }
    }
}
#pragma warning restore 219
