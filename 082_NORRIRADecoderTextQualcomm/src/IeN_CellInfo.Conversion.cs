using System;
using System.CodeDom.Compiler;
using System.Runtime.Versioning;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;
using DataModel = NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeN_CellInfo
    {
        public static void FormatIE(this Messages.Qualcomm.IeN_CellInfo ie, FormatData formatData, TextDecoderContext context)
        {
            // arfcn
            formatData.BeginIE("QualcommArfcn", IeQualcommArfcn.GetValueText(ie.arfcn));
            IeQualcommArfcn.FormatIE(ie.arfcn, formatData, context);
            formatData.EndIE();

            // RxPwr
            formatData.BeginIE("Power_dBmDiv16", IeQ_Power_dBmDiv16.GetValueText(ie.RxPwr));
            IeQ_Power_dBmDiv16.FormatIE(ie.RxPwr, formatData, context);
            formatData.EndIE();

            // BsicKnown
            formatData.AddField("BsicKnown", ie.BsicKnown);

            // Bsic
            formatData.BeginIE(IeQualcommBsic.GetName(ie.Bsic), IeQualcommBsic.GetValueText(ie.Bsic));
            IeQualcommBsic.FormatIE(ie.Bsic, formatData, context);
            formatData.EndIE();

            // FnLag
            formatData.AddField("FnLag", ie.FnLag);

            // Q_BitLag
            formatData.AddField("Q_BitLag", ie.Q_BitLag);
        }

        public static string GetValueText(this Messages.Qualcomm.IeN_CellInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.Qualcomm.IeN_CellInfo ie)
        {
            return "n_cell_info_struct";
        }
    }
}
