#pragma warning disable 1591
#region [using]
using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
#endregion

namespace NORRIRA.Decoder.Text.L3
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeCellUpdateConfirm_v5d0ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_v5d0ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if(ie.Optionalpdcp_ROHC_TargetMode != null)
            {
                var tempResult = string.Empty;
                tempResult = string.Format("{0}", PDCP_ROHC_TargetModeTable.Lookup(ie.Optionalpdcp_ROHC_TargetMode.Value));
                formatData.AddField("pdcp-ROHC-TargetMode", tempResult);
            }

        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_v5d0ext_IEs ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_v5d0ext_IEs ie)
        {
            return "CellUpdateConfirm_v5d0ext_IEs";
        }

        #region Enum FormatHelpers

        #endregion

    }
}
#pragma warning restore 1591
