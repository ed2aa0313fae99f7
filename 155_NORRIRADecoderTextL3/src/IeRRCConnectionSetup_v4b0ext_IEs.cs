using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionSetup_v4b0ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetup_v4b0ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
    
            if (ie.OptionalcapabilityUpdateRequirement_r4_ext != null)
            {
                formatData.BeginIE("capabilityUpdateRequirement-r4-ext", ie.OptionalcapabilityUpdateRequirement_r4_ext.GetValueText());
                ie.OptionalcapabilityUpdateRequirement_r4_ext.FormatIE(formatData, context);
                formatData.EndIE();
            }
    
            if (ie.Optionaldummy != null)
            {
                {
                    string valueText = string.Empty;
                   valueText = string.Format("{0}", SSDT_ULTable.Lookup(ie.Optionaldummy.Value));
            
                    formatData.AddField("dummy", valueText);
                }
            }
    
            if (ie.Optionalcell_id_PerRL_List != null)
            {
                formatData.BeginIE("cell-id-PerRL-List", ie.Optionalcell_id_PerRL_List.GetValueText());
                ie.Optionalcell_id_PerRL_List.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetup_v4b0ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetup_v4b0ext_IEs ie)
        {
            return "RRCConnectionSetup_v4b0ext_IEs";
        }
    }
}
