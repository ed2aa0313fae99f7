using System.CodeDom.Compiler;
using ASN1 = NORRIRA.Decoder.Messages.L3;
using ASN1Shared = NORRIRA.Decoder.Messages.SharedUtility;
using ASN1Text = NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellUpdateConfirm_v8a0ext_IEs
    {
        public  static void FormatIE(this ASN1.IeCellUpdateConfirm_v8a0ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                formatData.BeginIE("dl-HSPDSCH-Information", ASN1Text.IeDL_HSPDSCH_Information_r8_ext2.GetValueText(ie.Optionaldl_HSPDSCH_Information));
                    ASN1Text.IeDL_HSPDSCH_Information_r8_ext2.FormatIE(ie.Optionaldl_HSPDSCH_Information, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this ASN1.IeCellUpdateConfirm_v8a0ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this ASN1.IeCellUpdateConfirm_v8a0ext_IEs ie)
        {
            return @"CellUpdateConfirm_v8a0ext_IEs";
        }
    }
}
