using System;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEtfciSelectionInformation {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeEtfciSelectionInformation ie, FormatData formatData, TextDecoderContext context) {
            formatData.AddField("SG Index", ie.SgIndex);
            formatData.AddField("Grant Type", string.Format("{0} ({1})", ie.GrantType, TvpGrantTypeTable.Lookup(ie.GrantType)));
            formatData.AddField("Available Scheduled Payload", ie.AvailableScheduledPayload);

            string index = string.Empty;

            if (ie.AvailableNonScheduledPayload != null) {
                formatData.BeginArray("Available Non Scheduled Payload", string.Empty);

                foreach(ushort e in ie.AvailableNonScheduledPayload) {
                    index = string.Format("{0}", e);

                    formatData.BeginArrayItem(index);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

            formatData.AddField("Maximum Supported Payload", ie.MaximumSupportedPayload);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeEtfciSelectionInformation ie) {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeEtfciSelectionInformation ie) {
            return "ETFCI Selection Information";
        }
    }
}
