using System.CodeDom.Compiler;
using ASN1 = NORRIRA.Decoder.Messages.L3;
using ASN1Shared = NORRIRA.Decoder.Messages.SharedUtility;
using ASN1Text = NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRadioBearerReconfiguration_v4b0ext_IEs
    {
        public  static void FormatIE(this ASN1.IeRadioBearerReconfiguration_v4b0ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            string temp;
            temp = string.Empty;
            if (ie.Optionaldummy.HasValue)
            {
                temp = string.Format(@"{0}", Tables.SSDT_ULTable.Lookup(ie.Optionaldummy.Value));
                formatData.AddField("dummy", temp);
            }
            if (ie.Optionalcell_id_PerRL_List != null)
            {
                formatData.BeginIE("cell-id-PerRL-List", ASN1Text.IeCellIdentity_PerRL_List.GetValueText(ie.Optionalcell_id_PerRL_List));
                    ASN1Text.IeCellIdentity_PerRL_List.FormatIE(ie.Optionalcell_id_PerRL_List, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this ASN1.IeRadioBearerReconfiguration_v4b0ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this ASN1.IeRadioBearerReconfiguration_v4b0ext_IEs ie)
        {
            return @"RadioBearerReconfiguration_v4b0ext_IEs";
        }
    }
}
