using System;
using System.CodeDom.Compiler;
using System.Text;
using System.Xml.Serialization;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.BraneNia {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpRSSIScan_Range_DualRx {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRSSIScan_Range_DualRx ie, FormatData formatData, TextDecoderContext context) {
            {
                formatData.BeginIE(IeUEDiversity.GetName(ie.diversity), IeUEDiversity.GetValueText(ie.diversity));

                IeUEDiversity.FormatIE(ie.diversity, formatData, context);

                formatData.EndIE();


                formatData.AddField("Uarfcn", ie.Uarfcn);

                if (ie.OptionalDivValid != null) {
                    string index = string.Empty;

                    {
                        if (ie.OptionalDivValid.RssiScanRangeDiv != null) {
                            formatData.BeginArray("DIV_VALID", string.Empty);

                            foreach(NORRIRA.Decoder.Messages.BraneNia.IeTvpRSSIScan_Range_DualRx.TagDivValid.RssiScanRangeDivElement e in ie.OptionalDivValid.RssiScanRangeDiv) {

                    formatData.BeginArrayItem(index);        string FormatList_RSSI_Main = string.Empty;
                    {
                        if (e.RssiMain == -128) {
                            FormatList_RSSI_Main = "Scan not done";
                        } else {
                            FormatList_RSSI_Main = string.Format("{0} dbm", e.RssiMain);
                        }
                    }

                    formatData.AddField("MAIN RSSI", FormatList_RSSI_Main);

                    string FormatList_RSSI_Div = string.Empty;
                    {
                        if (e.RssiDiv == -128) {
                            FormatList_RSSI_Div = "Scan not done";
                        } else {
                            FormatList_RSSI_Div = string.Format("{0} dbm", e.RssiDiv);
                        }
                    }

                    formatData.AddField("DIV RSSI", FormatList_RSSI_Div);

                    formatData.EndArrayItem();
                            }

                            formatData.EndArray();
                        }
                    }
                }

                if (ie.OptionalRssiScanRange != null) {
                    formatData.BeginArray("DIV_VALID", string.Empty);

                    foreach(sbyte e in ie.OptionalRssiScanRange) {

                        string FormatList_rssi_scan_range = string.Empty;
                        {
                            if (e == -128) {
                                FormatList_rssi_scan_range = "Scan not done";
                            }
                            else {
                                FormatList_rssi_scan_range = string.Format("{0} dBm", e);
                            }
                        }

                        formatData.BeginArrayItem(FormatList_rssi_scan_range);        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRSSIScan_Range_DualRx ie) {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRSSIScan_Range_DualRx ie) {
            return "RSSI Scan Range DualRx";
        }
    }
}
