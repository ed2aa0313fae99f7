using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.BraneNia {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpRSSIScan_List_DualRx {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRSSIScan_List_DualRx ie, FormatData formatData, TextDecoderContext context) {
            formatData.BeginIE(IeUEDiversity.GetName(ie.diversity), IeUEDiversity.GetValueText(ie.diversity));

            IeUEDiversity.FormatIE(ie.diversity, formatData, context);

            formatData.EndIE();
            
            if (ie.OptionalDIV_VALID != null) {
                string index = string.Empty;

                {
                    if (ie.OptionalDIV_VALID.RssiScanList != null) {
                        formatData.BeginArray("DIV_VALID", string.Empty);

                        foreach(NORRIRA.Decoder.Messages.BraneNia.IeTvpRSSIScan_List_DualRx.TagDIV_VALID.RssiScanListElement e in ie.OptionalDIV_VALID.RssiScanList) {

                    formatData.BeginArrayItem(index);

                    formatData.AddField("Uarfcn", e.Uarfcn);

                    string FormatList_RSSI_Main = string.Empty;
                    {
                        if (e.Rssi_Main == -128) {
                            FormatList_RSSI_Main = "Scan not done";
                        }
                        else {
                            FormatList_RSSI_Main = string.Format("{0} dbm", e.Rssi_Main);
                        }
                    }

                    formatData.AddField("MAIN RSSI", FormatList_RSSI_Main);

                    string FormatList_RSSI_Div = string.Empty;
                    {
                        if (e.Rssi_Div == -128) {
                            FormatList_RSSI_Div = "Scan not done";
                        }
                        else {
                            FormatList_RSSI_Div = string.Format("{0} dbm", e.Rssi_Div);
                        }
                    }

                    formatData.AddField("DIV RSSI", FormatList_RSSI_Div);

                    formatData.EndArrayItem();
                        }

                        formatData.EndArray();
                    }
                }
            }

            string listIndex = string.Empty;

            if (ie.OptionalRssiScanList != null) {
                formatData.BeginArray("DIV_VALID", string.Empty);

                foreach(NORRIRA.Decoder.Messages.BraneNia.IeTvpRSSIScan_List_DualRx.RssiScanListElement e in ie.OptionalRssiScanList) {

                    formatData.BeginArrayItem(listIndex);

                    formatData.AddField("Uarfcn", e.Uarfcn);

                    string FormatList_RSSI_Main = string.Empty;
                    {
                        if (e.Rssi_Main == -128) {
                            FormatList_RSSI_Main = "Scan not done";
                        }
                        else {
                            FormatList_RSSI_Main = string.Format("{0} dbm", e.Rssi_Main);
                        }
                    }

                    formatData.AddField("MAIN RSSI", FormatList_RSSI_Main);

                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRSSIScan_List_DualRx ie) {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRSSIScan_List_DualRx ie) {
            return "RSSI Scan List DualRx";
        }
    }
}
