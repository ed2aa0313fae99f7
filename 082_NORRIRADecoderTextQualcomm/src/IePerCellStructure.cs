using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IePerCellStructure
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IePerCellStructure ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.OptionalCarrierIndex != null)
            {
                formatData.AddField("Optional CarrierIndex", ie.OptionalCarrierIndex);
            }
            formatData.AddField("CELL_IDX", ie.CELL_IDX);
            if (ie.OptionalScVersion1 != null)
            {
                formatData.AddField("PrimaryScramblingCodeIndex", ie.OptionalScVersion1.PrimaryScramblingCodeIndex);
                formatData.AddField("SecondaryScramblingCodeIndex", ie.OptionalScVersion1.SecondaryScramblingCodeIndex);
            }
            if (ie.OptionalScVersionLatherThanV1 != null)
            {
                formatData.AddField("PrimaryScramblingCodeIndex", ie.OptionalScVersionLatherThanV1.PrimaryScramblingCodeIndex);
                formatData.AddField("SecondaryScramblingCodeIndex", ie.OptionalScVersionLatherThanV1.SecondaryScramblingCodeIndex);
            }
            if (ie.OptionalTransmitTimeOffset != null)
            {
                formatData.AddField("Optional TransmitTimeOffset", ie.OptionalTransmitTimeOffset);
            }
            formatData.AddField("MIMOServiceOnThisCell", ie.MIMOServiceOnThisCell);
            formatData.AddField("MBMSServiceOnThisCell", ie.MBMSServiceOnThisCell);
            formatData.AddField("NBRServiceOnThisCell", ie.NBRServiceOnThisCell);
            formatData.AddField("R99ASETServiceOnThisCell", ie.R99ASETServiceOnThisCell);
            formatData.AddField("HSUPAServiceOnThisCell", ie.HSUPAServiceOnThisCell);
            formatData.AddField("HSDPAServiceOnThisCell", ie.HSDPAServiceOnThisCell);
            if (ie.OptionalVersion1 != null)
            {
                formatData.AddField("TxDiversityInfo", ie.OptionalVersion1.TxDiversityInfo);
                formatData.AddField("SecondaryCPICHPhaseReferenceEnabled", ie.OptionalVersion1.SecondaryCPICHPhaseReferenceEnabled);
                formatData.AddField("PrimaryCPICHPhaseReferenceEnabled", ie.OptionalVersion1.PrimaryCPICHPhaseReferenceEnabled);
                formatData.AddField("R99ASETReferenceCell", ie.OptionalVersion1.R99ASETReferenceCell);
                formatData.AddField("MBMSServingCell", ie.OptionalVersion1.MBMSServingCell);
                formatData.AddField("EULServingCell", ie.OptionalVersion1.EULServingCell);
                formatData.AddField("EULRGIndex", ie.OptionalVersion1.EULRGIndex);
                formatData.AddField("TPCIndex", ie.OptionalVersion1.TPCIndex);
            }
            if (ie.OptionalVersionLatherThanV1 != null)
            {
                if (ie.OptionalVersionLatherThanV1.OptionalTdDetectionPending != null)
                {
                    formatData.AddField("Optional TdDetectionPending", ie.OptionalVersionLatherThanV1.OptionalTdDetectionPending);
                }
                formatData.AddField("TxDiversityInfo", ie.OptionalVersionLatherThanV1.TxDiversityInfo);
                formatData.AddField("SecondaryCPICHPhaseReferenceEnabled", ie.OptionalVersionLatherThanV1.SecondaryCPICHPhaseReferenceEnabled);
                formatData.AddField("PrimaryCPICHPhaseReferenceEnabled", ie.OptionalVersionLatherThanV1.PrimaryCPICHPhaseReferenceEnabled);
                formatData.AddField("R99ASETReferenceCell", ie.OptionalVersionLatherThanV1.R99ASETReferenceCell);
                formatData.AddField("MBMSServingCell", ie.OptionalVersionLatherThanV1.MBMSServingCell);
                formatData.AddField("EULServingCell", ie.OptionalVersionLatherThanV1.EULServingCell);
                formatData.AddField("EULRGIndex", ie.OptionalVersionLatherThanV1.EULRGIndex);
                formatData.AddField("TPCIndex", ie.OptionalVersionLatherThanV1.TPCIndex);
            }
            formatData.AddField("PrimaryCPICHbasedReferenceFinger", ie.PrimaryCPICHbasedReferenceFinger);
            formatData.AddField("SecondaryCPICHbasedReferenceFinger", ie.SecondaryCPICHbasedReferenceFinger);
            formatData.AddField("CellReferencePositionFromSearcher", ie.CellReferencePositionFromSearcher);
            formatData.AddField("OVSFcodeOfTheSecondaryCPICH", ie.OVSFcodeOfTheSecondaryCPICH);
            if (ie.OptionalActivePhysicalChannelsBitmask_16Bits != null)
            {
                if (ie.OptionalActivePhysicalChannelsBitmask_16Bits.Value == 0)
                {
                    formatData.BeginBitmaskTable(ie.OptionalActivePhysicalChannelsBitmask_16Bits.Value, "Optional Active PhysicalChannels Bitmask (16 Bits)", BitMaskTables.ActivePhysicalChannelsTable_16BitsBitMaskTable.Lookup(0, ie.OptionalActivePhysicalChannelsBitmask_16Bits.Value));
                }
                else
                {
                    formatData.BeginBitmaskTable(ie.OptionalActivePhysicalChannelsBitmask_16Bits.Value, "Optional Active PhysicalChannels Bitmask (16 Bits)", string.Empty);

                    for (int BitNo = 15; BitNo >= 0; BitNo--)
                    {
                        formatData.AddComment(BitMaskTables.ActivePhysicalChannelsTable_16BitsBitMaskTable.Lookup(BitNo, ie.OptionalActivePhysicalChannelsBitmask_16Bits.Value));
                    }
                }
                formatData.EndBitmaskTable();
            }
            if (ie.OptionalActivePhysicalChannelsBitmask_32Bits != null)
            {
                if ((uint)ie.OptionalActivePhysicalChannelsBitmask_32Bits.Value == 0)
                {
                    formatData.BeginBitmaskTable(ie.OptionalActivePhysicalChannelsBitmask_32Bits.Value, "Optional Active PhysicalChannels Bitmask (32 Bits)", NORRIRA.Decoder.Text.Qualcomm.BitMaskTables.ActivePhysicalChannelsTable_32BitsBitMaskTable.Lookup(0, ie.OptionalActivePhysicalChannelsBitmask_32Bits.Value));
                }
                else
                {
                    formatData.BeginBitmaskTable(ie.OptionalActivePhysicalChannelsBitmask_32Bits.Value, "Optional Active PhysicalChannels Bitmask (32 Bits)", string.Empty);
                    for (int BitNo = 31; BitNo >= 0; BitNo--)
                    {
                        formatData.AddComment(NORRIRA.Decoder.Text.Qualcomm.BitMaskTables.ActivePhysicalChannelsTable_32BitsBitMaskTable.Lookup(BitNo, ie.OptionalActivePhysicalChannelsBitmask_32Bits.Value));
                    }
                }
                formatData.EndBitmaskTable();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IePerCellStructure ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IePerCellStructure ie)
        {
            return "PhysCh Per Cell ALL";
        }
    }
}
