namespace NORRIRA.Decoder.Text.L3
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    using NORRIRA.Decoder.Framework.Text;

    #pragma warning disable 162

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRadioBearerRelease_v4b0ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRadioBearerRelease_v4b0ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            string dummyText;
            if (ie.Optionaldummy != null)
            {
                dummyText = string.Empty;
                dummyText = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.SSDT_ULTable.Lookup(ie.Optionaldummy.Value));
                formatData.AddField("dummy", dummyText);
            }
            if (ie.Optionalcell_id_PerRL_List != null)
            {
                formatData.BeginIE("cell-id-PerRL-List", IeCellIdentity_PerRL_List.GetValueText(ie.Optionalcell_id_PerRL_List));
                IeCellIdentity_PerRL_List.FormatIE(ie.Optionalcell_id_PerRL_List, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRadioBearerRelease_v4b0ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRadioBearerRelease_v4b0ext_IEs ie)
        {
            return "RadioBearerRelease_v4b0ext_IEs";
        }
    }

    #pragma warning restore 162
}
