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
    public static class IeNCellMeasurment
    {
        public static void FormatIE(this Messages.Qualcomm.IeNCellMeasurment ie, FormatData formatData, TextDecoderContext context)
        {
            // Arfcn
            formatData.BeginIE("QualcommArfcn", IeQualcommArfcn.GetValueText(ie.Arfcn));
            IeQualcommArfcn.FormatIE(ie.Arfcn, formatData, context);
            formatData.EndIE();

            // RxLevAverage
            formatData.AddField("RxLevAverage", ie.RxLevAverage);

            // Bsic
            formatData.BeginIE(IeQualcommBsic.GetName(ie.Bsic), IeQualcommBsic.GetValueText(ie.Bsic));
            IeQualcommBsic.FormatIE(ie.Bsic, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this Messages.Qualcomm.IeNCellMeasurment ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.Qualcomm.IeNCellMeasurment ie)
        {
            return "n_cell_meas_struct";
        }
    }
}
