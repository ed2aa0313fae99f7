namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpS13Info_t
    {       	
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpS13Info_t ie, FormatData formatData, TextDecoderContext context)
        {   
			
            if (ie.OptionalOLD_LAYOUT != null)
            {                
                formatData.AddField("cellGPRSSupport", string.Format("({0}) {1}", ie.OptionalOLD_LAYOUT.cellGPRSSupport, NORRIRA.Decoder.Text.BraneNia.Tables.CellGPRSSupportTypeTable.Lookup(ie.OptionalOLD_LAYOUT.cellGPRSSupport)));
                formatData.AddField("RAC", string.Format("({0}) {1}", ie.OptionalOLD_LAYOUT.rac, ie.OptionalOLD_LAYOUT.rac));
                formatData.AddField("NetworkOperatingMode", string.Format("({0}) {1}", ie.OptionalOLD_LAYOUT.NetworkOperatingMode, NORRIRA.Decoder.Text.BraneNia.Tables.NetworkOperatingModeTypeTable.Lookup(ie.OptionalOLD_LAYOUT.NetworkOperatingMode)));
                formatData.AddField("NACCSupported", string.Format("({0}) {1}", ie.OptionalOLD_LAYOUT.NACCSupported, NORRIRA.Decoder.Text.BraneNia.Tables.NoYesModeTypeTable.Lookup(ie.OptionalOLD_LAYOUT.NACCSupported)));
                formatData.AddField("DTMSupported", string.Format("({0}) {1}", ie.OptionalOLD_LAYOUT.DTMSupported, NORRIRA.Decoder.Text.BraneNia.Tables.NoYesModeTypeTable.Lookup(ie.OptionalOLD_LAYOUT.DTMSupported)));
                formatData.AddField("SGSNR", string.Format("({0}) {1}", ie.OptionalOLD_LAYOUT.SGSNR, NORRIRA.Decoder.Text.BraneNia.Tables.R98R99ModeTypeTable.Lookup(ie.OptionalOLD_LAYOUT.SGSNR)));
            }
            if (ie.OptionalNEW_LAYOUT_7 != null)
            {              
                formatData.AddField("cellGPRSSupport", string.Format("({0}) {1}", ie.OptionalNEW_LAYOUT_7.cellGPRSSupport, NORRIRA.Decoder.Text.BraneNia.Tables.CellGPRSSupportTypeTable.Lookup(ie.OptionalNEW_LAYOUT_7.cellGPRSSupport)));
                formatData.AddField("RAC", string.Format("({0}) {1}", ie.OptionalNEW_LAYOUT_7.rac, ie.OptionalNEW_LAYOUT_7.rac));
                formatData.AddField("NetworkOperatingMode", string.Format("({0}) {1}", ie.OptionalNEW_LAYOUT_7.NetworkOperatingMode, NORRIRA.Decoder.Text.BraneNia.Tables.NetworkOperatingModeTypeTable.Lookup(ie.OptionalNEW_LAYOUT_7.NetworkOperatingMode)));
                formatData.AddField("NACCSupported", string.Format("({0}) {1}", ie.OptionalNEW_LAYOUT_7.NACCSupported, NORRIRA.Decoder.Text.BraneNia.Tables.NoYesModeTypeTable.Lookup(ie.OptionalNEW_LAYOUT_7.NACCSupported)));
                formatData.AddField("DTMSupported", string.Format("({0}) {1}", ie.OptionalNEW_LAYOUT_7.DTMSupported, NORRIRA.Decoder.Text.BraneNia.Tables.NoYesModeTypeTable.Lookup(ie.OptionalNEW_LAYOUT_7.DTMSupported)));
                formatData.AddField("SGSNR", string.Format("({0}) {1}", ie.OptionalNEW_LAYOUT_7.SGSNR, NORRIRA.Decoder.Text.BraneNia.Tables.R98R99ModeTypeTable.Lookup(ie.OptionalNEW_LAYOUT_7.SGSNR)));
                formatData.AddField("AccessBurstType", string.Format("({0}) {1}", ie.OptionalNEW_LAYOUT_7.AcessBurstType, NORRIRA.Decoder.Text.BraneNia.Tables.AcessBurstTypeTypeTable.Lookup(ie.OptionalNEW_LAYOUT_7.AcessBurstType)));
            }
            if (ie.OptionalNEW_LAYOUT_9 != null)
            {              
                formatData.AddField("cellGPRSSupport", string.Format("({0}) {1}", ie.OptionalNEW_LAYOUT_9.cellGPRSSupport, NORRIRA.Decoder.Text.BraneNia.Tables.CellGPRSSupportTypeTable.Lookup(ie.OptionalNEW_LAYOUT_9.cellGPRSSupport)));
                formatData.AddField("RAC", string.Format("({0}) {1}", ie.OptionalNEW_LAYOUT_9.rac, ie.OptionalNEW_LAYOUT_9.rac));
                formatData.AddField("NetworkOperatingMode", string.Format("({0}) {1}", ie.OptionalNEW_LAYOUT_9.NetworkOperatingMode, NORRIRA.Decoder.Text.BraneNia.Tables.NetworkOperatingModeTypeTable.Lookup(ie.OptionalNEW_LAYOUT_9.NetworkOperatingMode)));
                formatData.AddField("NCOMode", string.Format("({0}) {1}", ie.OptionalNEW_LAYOUT_9.NCOMode, NORRIRA.Decoder.Text.BraneNia.Tables.NCOModeTypeTable.Lookup(ie.OptionalNEW_LAYOUT_9.NCOMode)));
                formatData.AddField("NACCSupported", string.Format("({0}) {1}", ie.OptionalNEW_LAYOUT_9.NACCSupported, NORRIRA.Decoder.Text.BraneNia.Tables.NoYesModeTypeTable.Lookup(ie.OptionalNEW_LAYOUT_9.NACCSupported)));
                formatData.AddField("DTMSupported", string.Format("({0}) {1}", ie.OptionalNEW_LAYOUT_9.DTMSupported, NORRIRA.Decoder.Text.BraneNia.Tables.NoYesModeTypeTable.Lookup(ie.OptionalNEW_LAYOUT_9.DTMSupported)));
                formatData.AddField("SGSNR", string.Format("({0}) {1}", ie.OptionalNEW_LAYOUT_9.SGSNR, NORRIRA.Decoder.Text.BraneNia.Tables.R98R99ModeTypeTable.Lookup(ie.OptionalNEW_LAYOUT_9.SGSNR)));
                formatData.AddField("PBCCHTimeslot", string.Format("({0}) {1}", ie.OptionalNEW_LAYOUT_9.PBCCHTimeslot, NORRIRA.Decoder.Text.BraneNia.Tables.PBCCHTimeslotTypeTable.Lookup(ie.OptionalNEW_LAYOUT_9.PBCCHTimeslot)));
            }
            if (ie.OptionalNEW_LAYOUT_10 != null)
            {              
                formatData.AddField("cellGPRSSupport", string.Format("({0}) {1}", ie.OptionalNEW_LAYOUT_10.cellGPRSSupport, NORRIRA.Decoder.Text.BraneNia.Tables.CellGPRSSupportTypeTable.Lookup(ie.OptionalNEW_LAYOUT_10.cellGPRSSupport)));
                formatData.AddField("RAC", string.Format("({0}) {1}", ie.OptionalNEW_LAYOUT_10.rac, ie.OptionalNEW_LAYOUT_10.rac));
                formatData.AddField("NetworkOperatingMode", string.Format("({0}) {1}", ie.OptionalNEW_LAYOUT_10.NetworkOperatingMode, NORRIRA.Decoder.Text.BraneNia.Tables.NetworkOperatingModeTypeTable.Lookup(ie.OptionalNEW_LAYOUT_10.NetworkOperatingMode)));
                formatData.AddField("NCOMode", string.Format("({0}) {1}", ie.OptionalNEW_LAYOUT_10.NCOMode, NORRIRA.Decoder.Text.BraneNia.Tables.NCOModeTypeTable.Lookup(ie.OptionalNEW_LAYOUT_10.NCOMode)));
                formatData.AddField("NACCSupported", string.Format("({0}) {1}", ie.OptionalNEW_LAYOUT_10.NACCSupported, NORRIRA.Decoder.Text.BraneNia.Tables.NoYesModeTypeTable.Lookup(ie.OptionalNEW_LAYOUT_10.NACCSupported)));
                formatData.AddField("DTMSupported", string.Format("({0}) {1}", ie.OptionalNEW_LAYOUT_10.DTMSupported, NORRIRA.Decoder.Text.BraneNia.Tables.NoYesModeTypeTable.Lookup(ie.OptionalNEW_LAYOUT_10.DTMSupported)));
                formatData.AddField("SGSNR", string.Format("({0}) {1}", ie.OptionalNEW_LAYOUT_10.SGSNR, NORRIRA.Decoder.Text.BraneNia.Tables.R98R99ModeTypeTable.Lookup(ie.OptionalNEW_LAYOUT_10.SGSNR)));
                formatData.AddField("PBCCHTimeslot", string.Format("({0}) {1}", ie.OptionalNEW_LAYOUT_10.PBCCHTimeslot, NORRIRA.Decoder.Text.BraneNia.Tables.PBCCHTimeslotTypeTable.Lookup(ie.OptionalNEW_LAYOUT_10.PBCCHTimeslot)));
                formatData.AddField("AccessBurstType", string.Format("({0}) {1}", ie.OptionalNEW_LAYOUT_10.AcessBurstType, NORRIRA.Decoder.Text.BraneNia.Tables.AcessBurstTypeTypeTable.Lookup(ie.OptionalNEW_LAYOUT_10.AcessBurstType)));
            }
            if (ie.OptionalNEW_LAYOUT_13 != null)
            {              
                formatData.AddField("cellGPRSSupport", string.Format("({0}) {1}", ie.OptionalNEW_LAYOUT_13.cellGPRSSupport, NORRIRA.Decoder.Text.BraneNia.Tables.CellGPRSSupportTypeTable.Lookup(ie.OptionalNEW_LAYOUT_13.cellGPRSSupport)));
                formatData.AddField("RAC", string.Format("({0}) {1}", ie.OptionalNEW_LAYOUT_13.rac, ie.OptionalNEW_LAYOUT_13.rac));
                formatData.AddField("NetworkOperatingMode", string.Format("({0}) {1}", ie.OptionalNEW_LAYOUT_13.NetworkOperatingMode, NORRIRA.Decoder.Text.BraneNia.Tables.NetworkOperatingModeTypeTable.Lookup(ie.OptionalNEW_LAYOUT_13.NetworkOperatingMode)));
                formatData.AddField("NACCSupported", string.Format("({0}) {1}", ie.OptionalNEW_LAYOUT_13.NACCSupported, NORRIRA.Decoder.Text.BraneNia.Tables.NoYesModeTypeTable.Lookup(ie.OptionalNEW_LAYOUT_13.NACCSupported)));
                formatData.AddField("DTMSupported", string.Format("({0}) {1}", ie.OptionalNEW_LAYOUT_13.DTMSupported, NORRIRA.Decoder.Text.BraneNia.Tables.NoYesModeTypeTable.Lookup(ie.OptionalNEW_LAYOUT_13.DTMSupported)));
                formatData.AddField("SGSNR", string.Format("({0}) {1}", ie.OptionalNEW_LAYOUT_13.SGSNR, NORRIRA.Decoder.Text.BraneNia.Tables.R98R99ModeTypeTable.Lookup(ie.OptionalNEW_LAYOUT_13.SGSNR)));
                formatData.AddField("AccessBurstType", ie.OptionalNEW_LAYOUT_13.AccessBurstType);
                formatData.AddField("EGPRSPacketChannelRequest", string.Format("({0}) {1}", ie.OptionalNEW_LAYOUT_13.EGPRSPacketChannelRequest, NORRIRA.Decoder.Text.BraneNia.Tables.EGPRSPacketChannelRequestTypeTable.Lookup(ie.OptionalNEW_LAYOUT_13.EGPRSPacketChannelRequest)));
                formatData.AddField("T3168_ms", string.Format("{0} ms", (ie.OptionalNEW_LAYOUT_13.T3168 + 1) * 500));
                formatData.AddField("T3192", string.Format("({0}) {1}", ie.OptionalNEW_LAYOUT_13.T3192, NORRIRA.Decoder.Text.BraneNia.Tables.T3192TypeTable.Lookup(ie.OptionalNEW_LAYOUT_13.T3192)));
                formatData.AddField("DRX_TIMER_MAX", string.Format("{0}s", ie.OptionalNEW_LAYOUT_13.DRX_TIMER_MAX));
                formatData.AddField("BS_CV_MAX", ie.OptionalNEW_LAYOUT_13.BS_CV_MAX);
                formatData.AddField("PRIORITY_ACCESS_THR", ie.OptionalNEW_LAYOUT_13.PRIORITY_ACCESS_THR);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpS13Info_t ie)
        {
            return string.Empty;
		}
		
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpS13Info_t ie)
        {
            return "TvpS13Info_t";
		}
	}
}
