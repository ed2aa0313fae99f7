namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNeighborCellSearchRequestSubpacket
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeNeighborCellSearchRequestSubpacket ie, FormatData formatData, TextDecoderContext context) {
    		formatData.AddField("NumBlockedCells", ie.NumBlockedCells);
    		formatData.AddField("NumHalfFrames", ie.NumHalfFrames);
    		formatData.AddField("HalfGap", ie.HalfGap);
    		formatData.AddField("MaxSssPks", ie.MaxSssPks);
    		string cpType = String.Format("{0}",CellCyclicPrefixTypeTable.Lookup(ie.CpType));
            formatData.AddField("CpType", cpType);
    		formatData.AddField("NumSfSrchWind", ie.NumSfSrchWind);
    		formatData.AddField("MaxResults", ie.MaxResults);
    		string neighborBlackListIndex = String.Format("{0}",NeighborBlackListIndexTable.Lookup(ie.NeighborBlackListIndex));
            formatData.AddField("NeighborBlackListIndex", neighborBlackListIndex);
    		string rxAntennaBitMask = String.Format("{0}",RxAntennaBitMaskTable.Lookup(ie.RxAntennaBitMask));
            formatData.AddField("RxAntennaBitMask", rxAntennaBitMask);
    		string srchPruningEnum = String.Format("{0}",SrchPruningEnumTable.Lookup(ie.SrchPruningEnum));
            formatData.AddField("SrchPruningEnum", srchPruningEnum);
    		string srchSysSyncEnum = String.Format("{0}",SrchSysSyncEnumTable.Lookup(ie.SrchSysSyncEnum));
            formatData.AddField("SrchSysSyncEnum", srchSysSyncEnum);
    		string srchFddTddMode = String.Format("{0}",SrchFddTddModeTable.Lookup(ie.SrchFddTddMode));
            formatData.AddField("SrchFddTddMode", srchFddTddMode);
    		if (ie.OptionalNeighborCellids != null)
            {
                formatData.BeginArray("OptionalNeighborCellids",string.Empty);
        		string optionalNeighborCellids = String.Empty;
                foreach(var optionalNeighborCellidsElement in ie.OptionalNeighborCellids)
    			{
    				optionalNeighborCellids = String.Format("{0}",optionalNeighborCellidsElement);
                    formatData.BeginArrayItem(optionalNeighborCellids);
                    formatData.EndArrayItem();

    			}
                formatData.EndArray();
            }
    		if (ie.OptionalUnknownVersion != null)
            {
                formatData.BeginIE("OptionalUnknownVersion", IeDummyIE.GetValueText(ie.OptionalUnknownVersion));
                IeDummyIE.FormatIE(ie.OptionalUnknownVersion, formatData, context);
                formatData.EndIE();
            }
        }
    
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeNeighborCellSearchRequestSubpacket ie) {
            return String.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeNeighborCellSearchRequestSubpacket ie) {
            return "Neighbor Cell Search Request";
        }
    }
}
