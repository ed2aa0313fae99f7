using System.Collections.Generic;
using System.Linq;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using System.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text;
namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRadioBearerSetup_v4b0ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRadioBearerSetup_v4b0ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            string str_Optionaldummy = string.Empty;
            if (ie.Optionaldummy.HasValue)
            {
                str_Optionaldummy = string.Empty;
                str_Optionaldummy = string.Format("{0}", Tables.SSDT_ULTable.Lookup(ie.Optionaldummy.Value));
                formatData.AddField("dummy", str_Optionaldummy);
            }
            if (ie.Optionalcell_id_PerRL_List != null)
            {
                formatData.BeginIE("cell-id-PerRL-List", IeCellIdentity_PerRL_List.GetValueText(ie.Optionalcell_id_PerRL_List));
                IeCellIdentity_PerRL_List.FormatIE(ie.Optionalcell_id_PerRL_List, formatData, context);
                formatData.EndIE();
            }
        }
 
        /// <summary>
        /// Gets the value text for the message
        /// </summary>
        /// <returns>The value text for the message</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRadioBearerSetup_v4b0ext_IEs ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name of the message
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRadioBearerSetup_v4b0ext_IEs ie)
        {
            return "RadioBearerSetup_v4b0ext_IEs";
        }
    }
}
