using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Quavilor;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Quavilor
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeServingCellMeasurement
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Quavilor.IeServingCellMeasurement ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("ARFCN", ie.Arfcn);
            formatData.BeginIE(ie.Bsic.GetName(), ie.Bsic.GetValueText());
            IeQuavilorBsic.FormatIE(ie.Bsic, formatData, context);
            formatData.EndIE();
            formatData.AddField("RxLev", string.Format("{0} ({1}) [dBm]", ie.RxLev, ie.RxLev - 110));
            formatData.AddField("RxLev-full", string.Format("{0} ({1}) [dBm]", ie.RxLevFull, ie.RxLevFull - 110));
            formatData.AddField("RxQual-full", ie.RxQualFull);
            formatData.AddField("RxLev-sub", string.Format("{0} ({1}) [dBm]", ie.RxLevSub, ie.RxLevSub - 110));
            formatData.AddField("RxQual-sub", ie.RxQualSub);
            formatData.AddField("Tx-lev", ie.TxLev);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Quavilor.IeServingCellMeasurement ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Quavilor.IeServingCellMeasurement ie)
        {
            return "Serving Cell Measurement";
        }
    }
}
