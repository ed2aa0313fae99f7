using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3
{

    /// <summary>
    /// EMPSL Source 'IeRRCConnectionSetup_v6b0ext_IEs__Text.empsl'. Do not edit this generated file.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionSetup_v6b0ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetup_v6b0ext_IEs ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.Optionaldl_InformationPerRL_List_v6b0ext != null)
            {
                formatData.BeginIE("dl-InformationPerRL-List-v6b0ext", IeDL_InformationPerRL_List_v6b0ext.GetValueText(ie.Optionaldl_InformationPerRL_List_v6b0ext));
                IeDL_InformationPerRL_List_v6b0ext.FormatIE(ie.Optionaldl_InformationPerRL_List_v6b0ext, formatData, context);
                formatData.EndIE();
            }


        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetup_v6b0ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetup_v6b0ext_IEs ie)
        {
            return "RRCConnectionSetup_v6b0ext_IEs";
        }
    }
}
