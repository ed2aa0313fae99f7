using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using System.Linq;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    /// <summary>
    /// IeLteGsmRssiMeasurement module entity formatter
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLteGsmRssiMeasurement
    {
        /// <summary>
        /// Formats the specified IE into the FormatData object.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeLteGsmRssiMeasurement ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if ((null != ie.OptionalVersion1))
            {
                formatData.AddField("GsmFrameNumber", ie.OptionalVersion1.GsmFrameNumber);
                formatData.AddField("LteSfn", ie.OptionalVersion1.LteSfn);
                formatData.AddField("NumCells", ie.OptionalVersion1.NumCells);
                if ((null != ie.OptionalVersion1.GsmCells))
                {
                    formatData.BeginArray("GsmCells", string.Empty);
                    string arrayItemName = "";
                    foreach (var entity in ie.OptionalVersion1.GsmCells)
                    {
                        formatData.BeginArrayItem(arrayItemName);
                        {
                            string tmp;
                            if (entity.GsmBand == null)
                                tmp = "Field not present";
                            else
                                tmp = string.Format("{0}", GsmBandTable.Lookup(entity.GsmBand));
                            formatData.AddField("GsmBand", tmp);
                        }
                        formatData.AddField("Arfcn", entity.Arfcn);
                        formatData.AddField("QsOffset", entity.QsOffset);
                        formatData.AddField("LnaState", entity.LnaState);
                        formatData.AddField("RssiDbm", string.Format("{0}.{1:D2}", entity.RssiDbmx16 / 16, System.Math.Abs(entity.RssiDbmx16 * 100) / 16 % 100));
                        formatData.AddField("RssiAvgDbm", string.Format("{0}.{1:D2}", entity.RssiAvgDbmx16 / 16, System.Math.Abs(entity.RssiAvgDbmx16 * 100) / 16 % 100));
                        formatData.AddField("SrxLevDbm", string.Format("{0}.{1:D2}", entity.SrxLevDbmx16 / 16, System.Math.Abs(entity.SrxLevDbmx16 * 100) / 16 % 100));
                        formatData.EndArrayItem();
                    } //end of foreach
                    formatData.EndArray();
                }
            }
            if ((null != ie.OptionalUnknownVersion))
            {
                formatData.BeginIE("DummyIE", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalUnknownVersion));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalUnknownVersion, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Returns a formatted string representation of an IE.
        /// </summary>
        /// <returns></returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeLteGsmRssiMeasurement ie)
        {
            return "";
        }

        /// <summary>
        /// Returns the name of the IE.
        /// </summary>
        /// <returns></returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeLteGsmRssiMeasurement ie)
        {
            return "LteGsmRssiMeasurement";
        }
    } //end of IeLteGsmRssiMeasurement class
} //end of NORRIRA.Decoder.Text.Qualcomm namespace
