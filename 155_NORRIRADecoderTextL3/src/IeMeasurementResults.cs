namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Linq;
    using System.Linq.Expressions;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility.Tables;
    using NORRIRA.Decoder;

    /// <summary>
    /// TextDecoder class for IeMeasurementResults.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasurementResults
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementResults ie, FormatData formatData,
            TextDecoderContext context)
        {

            formatData.AddField("BA USED", ie.BaUsed);
            formatData.AddField("DTX USED", string.Format("({0}) {1}", ie.DtxUsed, DTXUsedTableTable.Lookup(ie.DtxUsed)));
            formatData.AddField("RxLev Full Serving Cell", ie.RxLevServFull);
            formatData.AddField("3G BA USED", ie.Ba3gUsed);
            formatData.AddField("MEAS VALID", string.Format("({0}) {1}", ie.MeasValid, measvalidTable.Lookup(ie.MeasValid)));
            formatData.AddField("RxLev Sub Serving Cell", ie.RxLevServSub);
            formatData.AddField("RxQual Full Serving Cell", ie.RxQualServFull);
            formatData.AddField("RxQual Sub Serving Cell", ie.RxQualServSub);

            if (ie.OptionalZeroNeighbours != null)
            {
                formatData.BeginIE("Neighbour cell information not available for serving cell", IeDummyIE.GetValueText(ie.OptionalZeroNeighbours));
                IeDummyIE.FormatIE(ie.OptionalZeroNeighbours, formatData, context);
                formatData.EndIE();
            }

            String listValue = String.Empty;
            if (ie.OptionalNeighbourMeas != null)
            {
                formatData.BeginArray("Neighbour cell measurements\n    \tRxLev\tBSIC\tBCCH-INDEX", string.Empty);

                foreach (var value in ie.OptionalNeighbourMeas)
                {
                    if (value.bcchIndex != 31)
                    {
                        listValue = String.Format("\t{0:d2}   \t{1}-{2}  \t{3:d2}",
                            value.rxlev,
                            value.bsic_ncc,
                            value.bsic_bcc,
                            value.bcchIndex);
                    }
                    else
                    {
                        listValue = String.Format("\t{0:d2}   \t{1}-{2}  \t{3:d2} or 3G cell index {4}: value {5}",
                            value.rxlev,
                            value.bsic_ncc,
                            value.bsic_bcc,
                            value.bcchIndex,
                            (value.bsic_ncc * 8 + value.bsic_bcc),
                            value.rxlev);
                    }

                    formatData.BeginArrayItem(listValue);
                    formatData.EndArrayItem();

                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementResults ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementResults ie)
        {
            return "MeasurementResults";
        }

    }
}
