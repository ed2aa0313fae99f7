using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePhyChannelDLSCCHPCHDescription {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IePhyChannelDLSCCHPCHDescription ie, FormatData formatData, TextDecoderContext context) {
            formatData.AddField("Spreading Factor", string.Format("{0} ({1})", ie.SpreadFactor, TVPMinSpreadingFactorTypeTable.Lookup(ie.SpreadFactor)));
            formatData.AddField("Code Number", ie.CodeNumber);
            formatData.AddField("Pilot Symbol", string.Format("{0} ({1})", ie.PilotSymbol, TVPPresentTypeTable.Lookup(ie.PilotSymbol)));
            formatData.AddField("TFCI", string.Format("{0} ({1})", ie.TFCI, TVPPresentTypeTable.Lookup(ie.TFCI)));

            string FormatList_TrChPositions = string.Empty;
            {
                if (!((ie.TrChPositions == 0))) {
                    FormatList_TrChPositions = "S.CCPCH";
                }
                else {
                    FormatList_TrChPositions = "PCH";
                }
            }

            formatData.AddField("TrCh Positions", FormatList_TrChPositions);
            formatData.AddField("Timing Offset", ie.TimingOffset);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IePhyChannelDLSCCHPCHDescription ie) {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IePhyChannelDLSCCHPCHDescription ie) {
            return "PHY Channel DL S.CCPCH + PCH Description";
        }
    }
}
