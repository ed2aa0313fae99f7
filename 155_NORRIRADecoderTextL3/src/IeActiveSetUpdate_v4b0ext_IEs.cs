using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class IeActiveSetUpdate_v4b0ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeActiveSetUpdate_v4b0ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            #region dummy
            if (ie.Optionaldummy.HasValue)
            {
                string value;
                value = string.Empty;
                value = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.SSDT_ULTable.Lookup(ie.Optionaldummy.Value));
                    
                formatData.AddField("dummy", value);
            }
            #endregion
            #region cell-id-PerRL-List
            if (ie.Optionalcell_id_PerRL_List != null)
            {
                formatData.BeginIE("cell-id-PerRL-List", ie.Optionalcell_id_PerRL_List.GetValueText());
                ie.Optionalcell_id_PerRL_List.FormatIE(formatData, context);
                formatData.EndIE();
            }
            #endregion
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeActiveSetUpdate_v4b0ext_IEs ie)
        {
            return "";
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeActiveSetUpdate_v4b0ext_IEs ie)
        {
            return "ActiveSetUpdate_v4b0ext_IEs";
        }
    }
}
