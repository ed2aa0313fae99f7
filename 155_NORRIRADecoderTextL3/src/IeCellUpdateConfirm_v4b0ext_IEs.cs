namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellUpdateConfirm_v4b0ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_v4b0ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {

            if (ie.Optionaldummy != null)
            {
                string tempStr = String.Empty;
                tempStr = String.Format("{0}", SSDT_ULTable.Lookup(ie.Optionaldummy.Value));
                formatData.AddField("dummy", tempStr);
            }

            if (ie.Optionalcell_id_PerRL_List != null)
            {
                formatData.BeginIE("cell-id-PerRL-List", IeCellIdentity_PerRL_List.GetValueText(ie.Optionalcell_id_PerRL_List));
                ie.Optionalcell_id_PerRL_List.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_v4b0ext_IEs ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_v4b0ext_IEs ie)
        {
            return "CellUpdateConfirm_v4b0ext_IEs";
        }
    }
}
