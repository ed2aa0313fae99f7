using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Decoding of IeVgcsCipheringParameters
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeVgcsCipheringParameters
    {
        /// <summary>Add formatted text (only relevant for text type decoders)</summary>
        public static void FormatIE(this Messages.L3.IeVgcsCipheringParameters ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("RAND_IND", string.Format("({0}) {1}", ie.rand_ind, rand_indTable.Lookup(ie.rand_ind)));
            formatData.AddField("LAC_IND", string.Format("({0}) {1}", ie.lac_ind, lac_indTable.Lookup(ie.lac_ind)));
            formatData.AddField("CELL_IND", string.Format("({0}) {1}", ie.cell_ind, cell_indTable.Lookup(ie.cell_ind)));
            formatData.AddField("B22 Count", ie.b22Count);
            formatData.AddField("CELL_GLOBAL_COUNT", ie.cell_global_count);
            if(ie.OptionalcellIdentity != null)
            {
                formatData.BeginIE(IeCellIdentity.GetName(ie.OptionalcellIdentity), IeCellIdentity.GetValueText(ie.OptionalcellIdentity));
                IeCellIdentity.FormatIE(ie.OptionalcellIdentity, formatData, context);
                formatData.EndIE();
            }
            if(ie.Optionallai != null)
            {
                formatData.BeginIE(IeLocationAreaIdentification.GetName(ie.Optionallai), IeLocationAreaIdentification.GetValueText(ie.Optionallai));
                IeLocationAreaIdentification.FormatIE(ie.Optionallai, formatData, context);
                formatData.EndIE();
            }
            if(ie.OptionalVSTK_RAND != null)
            {
                formatData.BeginIE(IeVstkRand.GetName(ie.OptionalVSTK_RAND.vstkRand), IeVstkRand.GetValueText(ie.OptionalVSTK_RAND.vstkRand));
                IeVstkRand.FormatIE(ie.OptionalVSTK_RAND.vstkRand, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this Messages.L3.IeVgcsCipheringParameters ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeVgcsCipheringParameters ie)
        {
            return "VGCS Ciphering Parameters";
        }
    }
}
