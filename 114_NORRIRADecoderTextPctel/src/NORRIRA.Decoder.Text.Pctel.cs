using System;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Pctel.Tables;
namespace NORRIRA.Decoder.Text.Pctel
{
    ///<summary>
    ///This class decode/format the fields inside a IeSubbandRFPathDataBlocks.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSubbandRFPathDataBlocks
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeSubbandRFPathDataBlocks ie, FormatData formatData, TextDecoderContext context) {
            string arrayItemName = string.Empty;
            if (ie.SubbandRFPathBlocks != null) {
                formatData.BeginArray("SubbandRFPathBlocks", string.Empty);
                foreach(NORRIRA.Decoder.Messages.Pctel.IeSubbandRFPathDataBlocks.SubbandRFPathBlocksElement element in ie.SubbandRFPathBlocks) {
                    formatData.BeginArrayItem(arrayItemName);
                    formatData.AddField("RS RQ (dB)", string.Format("{0:f2}", element.RS_RQ_x100/100.0));
                    formatData.AddField("RS RP (dBm)", string.Format("{0:f2}", element.RS_RP_x100/100.0));
                    formatData.AddField("RS CINR (dB)", string.Format("{0:f2}", element.RS_CINR_x100/100.0));
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeSubbandRFPathDataBlocks ie) {
            return "";
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeSubbandRFPathDataBlocks ie) {
            return "SB RF Path Data Blocks";
        }
    }
    
    ///<summary>
    ///This class decode/format the fields inside a IeRFPathDataBlock.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRFPathDataBlock
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeRFPathDataBlock ie, FormatData formatData, TextDecoderContext context) {
            formatData.AddField("NumberOfRFPathCombinations", ie.NumberOfRFPathCombinations);
            string arrayItemName = string.Empty;
            if (ie.RFPathBlocks != null) {
                formatData.BeginArray("RFPathBlocks", string.Empty);
                foreach(NORRIRA.Decoder.Messages.Pctel.IeRFPathDataBlocks element in ie.RFPathBlocks) {
                    formatData.BeginArrayItem(arrayItemName);
                    formatData.BeginIE(IeRFPathDataBlocks.GetName(element), IeRFPathDataBlocks.GetValueText(element));
                    IeRFPathDataBlocks.FormatIE(element, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeRFPathDataBlock ie) {
            return "";
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeRFPathDataBlock ie) {
            return "RFPathDataBlock";
        }
    }
    
    ///<summary>
    ///This class decode/format the fields inside a IeWidebandDataBlock.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeWidebandDataBlock
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeWidebandDataBlock ie, FormatData formatData, TextDecoderContext context) {
            formatData.AddField("Time Offset", ie.TimeOffset);
            formatData.AddField("Delay Spread (Ts)", ie.DelaySpread);
            formatData.AddField("RS RQ (dB)", string.Format("{0:f2}", ie.RS_RQ_x100/100.0));
            formatData.AddField("RS RP (dBm)", string.Format("{0:f2}", ie.RS_RP_x100/100.0));
            formatData.AddField("RS CINR (dB)", string.Format("{0:f2}", ie.RS_CINR_x100/100.0));
            formatData.BeginIE(IeChannelConditionDataBlock.GetName(ie.channelConditionDataBlock), IeChannelConditionDataBlock.GetValueText(ie.channelConditionDataBlock));
            IeChannelConditionDataBlock.FormatIE(ie.channelConditionDataBlock, formatData, context);
            formatData.EndIE();
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeWidebandDataBlock ie) {
            return "";
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeWidebandDataBlock ie) {
            return "Wideband Data";
        }
    }
    
    ///<summary>
    ///This class decode/format the fields inside a IeSubbandDataBlock.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSubbandDataBlock
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeSubbandDataBlock ie, FormatData formatData, TextDecoderContext context) {
            formatData.AddField("NumberOfRequestedDataBlock", ie.NumberOfRequestedDataBlock);
            string arrayItemName = string.Empty;
            if (ie.SubbandBlocks != null) {
                formatData.BeginArray("SubbandBlocks", string.Empty);
                foreach(NORRIRA.Decoder.Messages.Pctel.IeSubbandDataBlocks element in ie.SubbandBlocks) {
                    formatData.BeginArrayItem(arrayItemName);
                    formatData.BeginIE(IeSubbandDataBlocks.GetName(element), IeSubbandDataBlocks.GetValueText(element));
                    IeSubbandDataBlocks.FormatIE(element, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeSubbandDataBlock ie) {
            return "";
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeSubbandDataBlock ie) {
            return "SubbandDataBlock";
        }
    }
    
    ///<summary>
    ///This class decode/format the fields inside a IeSubbandWithRFPathDataBlock.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSubbandWithRFPathDataBlock
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeSubbandWithRFPathDataBlock ie, FormatData formatData, TextDecoderContext context) {
            formatData.AddField("NumberOfSubband", ie.NumberOfSubband);
            formatData.AddField("NumberOfRFPathCombinations", ie.NumberOfRFPathCombinations);
            string arrayItemName = string.Empty;
            if (ie.SubbandBlocks != null) {
                formatData.BeginArray("SubbandBlocks", string.Empty);
                foreach(NORRIRA.Decoder.Messages.Pctel.IeSubbandWithRFPathDataBlock.SubbandBlocksElement element in ie.SubbandBlocks) {
                    formatData.BeginArrayItem(arrayItemName);
                    formatData.BeginIE(IeSubbandDataBlocks.GetName(element.subbandDataBlocks), IeSubbandDataBlocks.GetValueText(element.subbandDataBlocks));
                    IeSubbandDataBlocks.FormatIE(element.subbandDataBlocks, formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE(IeSubbandRFPathDataBlocks.GetName(element.subbandRFPathDataBlocks), IeSubbandRFPathDataBlocks.GetValueText(element.subbandRFPathDataBlocks));
                    IeSubbandRFPathDataBlocks.FormatIE(element.subbandRFPathDataBlocks, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeSubbandWithRFPathDataBlock ie) {
            return "";
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeSubbandWithRFPathDataBlock ie) {
            return "SubbandWithRFPathDataBlock";
        }
    }
    
    ///<summary>
    ///This class decode/format the fields inside a IeTdWidebandDataBlock.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeTdWidebandDataBlock
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeTdWidebandDataBlock ie, FormatData formatData, TextDecoderContext context) {
            formatData.AddField("Time Offset", ie.TimeOffset);
            formatData.AddField("Delay Spread (Ts)", ie.DelaySpread);
            formatData.AddField("RS RQ (dB)", string.Format("{0:f2}", ie.RS_RQ_x100/100.0));
            formatData.AddField("RS RP (dBm)", string.Format("{0:f2}", ie.RS_RP_x100/100.0));
            formatData.AddField("RS CINR (dB)", string.Format("{0:f2}", ie.RS_CINR_x100/100.0));
            formatData.AddField("TD Configuration", ie.TD_Configuration);
            formatData.BeginIE(IeChannelConditionDataBlock.GetName(ie.channelConditionDataBlock), IeChannelConditionDataBlock.GetValueText(ie.channelConditionDataBlock));
            IeChannelConditionDataBlock.FormatIE(ie.channelConditionDataBlock, formatData, context);
            formatData.EndIE();
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeTdWidebandDataBlock ie) {
            return "";
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeTdWidebandDataBlock ie) {
            return "TD Wideband Data";
        }
    }
    
    ///<summary>
    ///This class decode/format the fields inside a IeSyncSignalDataBlock.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSyncSignalDataBlock
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeSyncSignalDataBlock ie, FormatData formatData, TextDecoderContext context) {
            formatData.AddField("Data Block Size", ie.DataBlockSize);
            formatData.AddField("DetectionRate", ie.DetectionRate);
            formatData.AddField("Data Block Status", ie.DataBlockStatus);
            formatData.AddField("Cell Id", ie.CellId);
            formatData.AddField("Unique Id", ie.UniqueId);
            formatData.AddField("Cyclic Prefix", $"({ie.CyclicPrefix}) {CYCLIC_PREFIXTable.Lookup(ie.CyclicPrefix)}");
            formatData.AddField("Number Of Antenna Ports", ie.NumberOfAntennaPorts);
            if(ie.OptionalSCH_DB != null){
                formatData.AddField("Time Offset", string.Format("{0} ticks ({1:F3} nanoseconds)", ie.OptionalSCH_DB.TimeOffset, ie.OptionalSCH_DB.TimeOffset*32.552));
                formatData.AddField("PSCH RP (dBm)", string.Format("{0:f2}", ie.OptionalSCH_DB.PSCH_RP_x100/100.0));
                formatData.AddField("PSCH RQ (dB)", string.Format("{0:f2}", ie.OptionalSCH_DB.PSCH_RQ_x100/100.0));
                formatData.AddField("SSCH RP (dBm)", string.Format("{0:f2}", ie.OptionalSCH_DB.SSCH_RP_x100/100.0));
                formatData.AddField("SSCH RQ (dB)", string.Format("{0:f2}", ie.OptionalSCH_DB.SSCH_RQ_x100/100.0));
                formatData.AddField("SCH CINR (dB)", string.Format("{0:f2}", ie.OptionalSCH_DB.SCH_CINR_x100/100.0));
            }
            if(ie.OptionalTIME_OFFSET != null){
                formatData.AddField("Time Offset", string.Format("{0} ticks ({1:F3} nanoseconds)", ie.OptionalTIME_OFFSET.TimeOffset, ie.OptionalTIME_OFFSET.TimeOffset*32.552));
            }
            if(ie.OptionalPSCH_RQ_RP != null){
                formatData.AddField("PSCH RQ (dB)", string.Format("{0:f2}", ie.OptionalPSCH_RQ_RP.PSCH_RQ_x100/100.0));
                formatData.AddField("PSCH RP (dBm)", string.Format("{0:f2}", ie.OptionalPSCH_RQ_RP.PSCH_RP_x100/100.0));
            }
            if(ie.OptionalSSCH_RQ_RP != null){
                formatData.AddField("SSCH RQ (dB)", string.Format("{0:f2}", ie.OptionalSSCH_RQ_RP.SSCH_RQ_x100/100.0));
                formatData.AddField("SSCH RP (dBm)", string.Format("{0:f2}", ie.OptionalSSCH_RQ_RP.SSCH_RP_x100/100.0));
            }
            if(ie.OptionalSCH_CINR != null){
                formatData.AddField("SCH CINR (dB)", string.Format("{0:f2}", ie.OptionalSCH_CINR.SCH_CINR_x100/100.0));
            }
            if(ie.OptionalPSCH_RP != null){
                formatData.AddField("PSCH RP (dBm)", string.Format("{0:f2}", ie.OptionalPSCH_RP.PSCH_RP_x100/100.0));
            }
            if(ie.OptionalPSCH_RQ != null){
                formatData.AddField("PSCH RQ (dB)", string.Format("{0:f2}", ie.OptionalPSCH_RQ.PSCH_RQ_x100/100.0));
            }
            if(ie.OptionalSSCH_RP != null){
                formatData.AddField("SSCH RP (dBm)", string.Format("{0:f2}", ie.OptionalSSCH_RP.SSCH_RP_x100/100.0));
            }
            if(ie.OptionalSSCH_RQ != null){
                formatData.AddField("SSCH RQ (dB)", string.Format("{0:f2}", ie.OptionalSSCH_RQ.SSCH_RQ_x100/100.0));
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeSyncSignalDataBlock ie) {
            return "";
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeSyncSignalDataBlock ie) {
            return "Sync Signal Data Block";
        }
    }
    
    ///<summary>
    ///This class decode/format the fields inside a IeEnhancedReferenceSignalDataBlock.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeEnhancedReferenceSignalDataBlock
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeEnhancedReferenceSignalDataBlock ie, FormatData formatData, TextDecoderContext context) {
            formatData.AddField("DataBlockSize", ie.DataBlockSize);
            formatData.AddField("Detection Rate", ie.DetectionRate);
            formatData.AddField("Data Block Status", ie.DataBlockStatus);
            formatData.AddField("Cell Id", ie.CellId);
            formatData.AddField("Unique Id", ie.UniqueId);
            formatData.AddField("Cyclic Prefix", $"({ie.CyclicPrefix}) {CYCLIC_PREFIXTable.Lookup(ie.CyclicPrefix)}");
            formatData.AddField("Number Of TX Antenna Ports", ie.NumberOfTXAntennaPorts);
            if(ie.OptionalTIME_OFFSET != null){
                formatData.AddField("Time Offset", string.Format("{0} ticks ({1:F3} nanoseconds)", ie.OptionalTIME_OFFSET.TimeOffset, ie.OptionalTIME_OFFSET.TimeOffset*32.552));
            }
            if(ie.OptionalRS_CINR != null){
                formatData.AddField("RS CINR (dB)", string.Format("{0:f2}", ie.OptionalRS_CINR.RS_CINR_x100/100.0));
            }
            if(ie.OptionalDELAY_SPREAD != null){
                formatData.AddField("Delay Spread (Ts)", ie.OptionalDELAY_SPREAD.DelaySpread);
            }
            if(ie.OptionalRS_RP != null){
                formatData.AddField("RS RP (dBm)", string.Format("{0:f2}", ie.OptionalRS_RP.RS_RP_x100/100.0));
            }
            if(ie.OptionalRS_RQ != null){
                formatData.AddField("RS RQ (dB)", string.Format("{0:f2}", ie.OptionalRS_RQ.RS_RQ_x100/100.0));
            }
            if(ie.OptionalWIDEBAND_DB != null){
                formatData.BeginIE(IeWidebandDataBlock.GetName(ie.OptionalWIDEBAND_DB.widebandDataBlock), IeWidebandDataBlock.GetValueText(ie.OptionalWIDEBAND_DB.widebandDataBlock));
                IeWidebandDataBlock.FormatIE(ie.OptionalWIDEBAND_DB.widebandDataBlock, formatData, context);
                formatData.EndIE();
            }
            if(ie.OptionalWIDEBAND_SUBBAND_DB != null){
                formatData.BeginIE(IeWidebandDataBlock.GetName(ie.OptionalWIDEBAND_SUBBAND_DB.widebandDataBlock), IeWidebandDataBlock.GetValueText(ie.OptionalWIDEBAND_SUBBAND_DB.widebandDataBlock));
                IeWidebandDataBlock.FormatIE(ie.OptionalWIDEBAND_SUBBAND_DB.widebandDataBlock, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(IeSubbandDataBlock.GetName(ie.OptionalWIDEBAND_SUBBAND_DB.subbandDataBlock), IeSubbandDataBlock.GetValueText(ie.OptionalWIDEBAND_SUBBAND_DB.subbandDataBlock));
                IeSubbandDataBlock.FormatIE(ie.OptionalWIDEBAND_SUBBAND_DB.subbandDataBlock, formatData, context);
                formatData.EndIE();
            }
            if(ie.OptionalWIDEBAND_RFPATH_DB != null){
                formatData.BeginIE(IeWidebandDataBlock.GetName(ie.OptionalWIDEBAND_RFPATH_DB.widebandDataBlock), IeWidebandDataBlock.GetValueText(ie.OptionalWIDEBAND_RFPATH_DB.widebandDataBlock));
                IeWidebandDataBlock.FormatIE(ie.OptionalWIDEBAND_RFPATH_DB.widebandDataBlock, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(IeRFPathDataBlock.GetName(ie.OptionalWIDEBAND_RFPATH_DB.rfPathDataBlock), IeRFPathDataBlock.GetValueText(ie.OptionalWIDEBAND_RFPATH_DB.rfPathDataBlock));
                IeRFPathDataBlock.FormatIE(ie.OptionalWIDEBAND_RFPATH_DB.rfPathDataBlock, formatData, context);
                formatData.EndIE();
            }
            if(ie.OptionalWIDEBAND_RFPATH_SUBBAND_DB != null){
                formatData.BeginIE(IeWidebandDataBlock.GetName(ie.OptionalWIDEBAND_RFPATH_SUBBAND_DB.widebandDataBlock), IeWidebandDataBlock.GetValueText(ie.OptionalWIDEBAND_RFPATH_SUBBAND_DB.widebandDataBlock));
                IeWidebandDataBlock.FormatIE(ie.OptionalWIDEBAND_RFPATH_SUBBAND_DB.widebandDataBlock, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(IeRFPathDataBlock.GetName(ie.OptionalWIDEBAND_RFPATH_SUBBAND_DB.rfPathDataBlock), IeRFPathDataBlock.GetValueText(ie.OptionalWIDEBAND_RFPATH_SUBBAND_DB.rfPathDataBlock));
                IeRFPathDataBlock.FormatIE(ie.OptionalWIDEBAND_RFPATH_SUBBAND_DB.rfPathDataBlock, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(IeSubbandWithRFPathDataBlock.GetName(ie.OptionalWIDEBAND_RFPATH_SUBBAND_DB.subbandRFPathDataBlock), IeSubbandWithRFPathDataBlock.GetValueText(ie.OptionalWIDEBAND_RFPATH_SUBBAND_DB.subbandRFPathDataBlock));
                IeSubbandWithRFPathDataBlock.FormatIE(ie.OptionalWIDEBAND_RFPATH_SUBBAND_DB.subbandRFPathDataBlock, formatData, context);
                formatData.EndIE();
            }
            if(ie.OptionalTD_WIDEBAND_DB != null){
                formatData.BeginIE(IeTdWidebandDataBlock.GetName(ie.OptionalTD_WIDEBAND_DB.tdWidebandDataBlock), IeTdWidebandDataBlock.GetValueText(ie.OptionalTD_WIDEBAND_DB.tdWidebandDataBlock));
                IeTdWidebandDataBlock.FormatIE(ie.OptionalTD_WIDEBAND_DB.tdWidebandDataBlock, formatData, context);
                formatData.EndIE();
            }
            if(ie.OptionalTD_WIDEBAND_SUBBAND_DB != null){
                formatData.BeginIE(IeTdWidebandDataBlock.GetName(ie.OptionalTD_WIDEBAND_SUBBAND_DB.tdWidebandDataBlock), IeTdWidebandDataBlock.GetValueText(ie.OptionalTD_WIDEBAND_SUBBAND_DB.tdWidebandDataBlock));
                IeTdWidebandDataBlock.FormatIE(ie.OptionalTD_WIDEBAND_SUBBAND_DB.tdWidebandDataBlock, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(IeSubbandDataBlock.GetName(ie.OptionalTD_WIDEBAND_SUBBAND_DB.subbandDataBlock), IeSubbandDataBlock.GetValueText(ie.OptionalTD_WIDEBAND_SUBBAND_DB.subbandDataBlock));
                IeSubbandDataBlock.FormatIE(ie.OptionalTD_WIDEBAND_SUBBAND_DB.subbandDataBlock, formatData, context);
                formatData.EndIE();
            }
            if(ie.OptionalTD_WIDEBAND_RFPATH_DB != null){
                formatData.BeginIE(IeTdWidebandDataBlock.GetName(ie.OptionalTD_WIDEBAND_RFPATH_DB.tdWidebandDataBlock), IeTdWidebandDataBlock.GetValueText(ie.OptionalTD_WIDEBAND_RFPATH_DB.tdWidebandDataBlock));
                IeTdWidebandDataBlock.FormatIE(ie.OptionalTD_WIDEBAND_RFPATH_DB.tdWidebandDataBlock, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(IeRFPathDataBlock.GetName(ie.OptionalTD_WIDEBAND_RFPATH_DB.rfPathDataBlock), IeRFPathDataBlock.GetValueText(ie.OptionalTD_WIDEBAND_RFPATH_DB.rfPathDataBlock));
                IeRFPathDataBlock.FormatIE(ie.OptionalTD_WIDEBAND_RFPATH_DB.rfPathDataBlock, formatData, context);
                formatData.EndIE();
            }
            if(ie.OptionalTD_WIDEBAND_RFPATH_SUBBAND_DB != null){
                formatData.BeginIE(IeTdWidebandDataBlock.GetName(ie.OptionalTD_WIDEBAND_RFPATH_SUBBAND_DB.tdWidebandDataBlock), IeTdWidebandDataBlock.GetValueText(ie.OptionalTD_WIDEBAND_RFPATH_SUBBAND_DB.tdWidebandDataBlock));
                IeTdWidebandDataBlock.FormatIE(ie.OptionalTD_WIDEBAND_RFPATH_SUBBAND_DB.tdWidebandDataBlock, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(IeRFPathDataBlock.GetName(ie.OptionalTD_WIDEBAND_RFPATH_SUBBAND_DB.rfPathDataBlock), IeRFPathDataBlock.GetValueText(ie.OptionalTD_WIDEBAND_RFPATH_SUBBAND_DB.rfPathDataBlock));
                IeRFPathDataBlock.FormatIE(ie.OptionalTD_WIDEBAND_RFPATH_SUBBAND_DB.rfPathDataBlock, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(IeSubbandWithRFPathDataBlock.GetName(ie.OptionalTD_WIDEBAND_RFPATH_SUBBAND_DB.subbandRFPathDataBlock), IeSubbandWithRFPathDataBlock.GetValueText(ie.OptionalTD_WIDEBAND_RFPATH_SUBBAND_DB.subbandRFPathDataBlock));
                IeSubbandWithRFPathDataBlock.FormatIE(ie.OptionalTD_WIDEBAND_RFPATH_SUBBAND_DB.subbandRFPathDataBlock, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeEnhancedReferenceSignalDataBlock ie) {
            return "";
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeEnhancedReferenceSignalDataBlock ie) {
            return "Enhanced Reference Signal Data Block";
        }
    }
    
    ///<summary>
    ///This class decode/format the fields inside a IeEPowerFlags.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeEPowerFlags
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeEPowerFlags ie, FormatData formatData, TextDecoderContext context) {
            formatData.AddField("Flags", $"({ie.Flags}) {EPowerFlagsTableTable.Lookup(ie.Flags)}");
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeEPowerFlags ie) {
            return "";
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeEPowerFlags ie) {
            return "ePower Flags";
        }
    }
    
    ///<summary>
    ///This class decode/format the fields inside a IeReferenceSignalDataBlock.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeReferenceSignalDataBlock
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeReferenceSignalDataBlock ie, FormatData formatData, TextDecoderContext context) {
            formatData.AddField("Data Block Size", ie.DataBlockSize);
            formatData.AddField("Data Block Status", ie.DataBlockStatus);
            formatData.AddField("Cell Id", ie.CellId);
            formatData.AddField("Unique Id", ie.UniqueId);
            formatData.AddField("Cyclic Prefix", $"({ie.CyclicPrefix}) {CYCLIC_PREFIXTable.Lookup(ie.CyclicPrefix)}");
            formatData.AddField("Number Of Antenna Ports", ie.NumberOfAntennaPorts);
            if(ie.OptionalTIME_OFFSET != null){
                formatData.AddField("Time Offset", string.Format("{0} ticks ({1:F3} nanoseconds)", ie.OptionalTIME_OFFSET.TimeOffset, ie.OptionalTIME_OFFSET.TimeOffset*32.552));
            }
            if(ie.OptionalRS_RQ_RP != null){
                formatData.AddField("RS RQ (dB)", string.Format("{0:f2}", ie.OptionalRS_RQ_RP.RS_RQ_x100/100.0));
                formatData.AddField("RS RP (dBm)", string.Format("{0:f2}", ie.OptionalRS_RQ_RP.RS_RP_x100/100.0));
            }
            string arrayItemName = string.Empty;
            if (ie.OptionalAntennas != null) {
                formatData.BeginArray("Antennas", string.Empty);
                foreach(NORRIRA.Decoder.Messages.Pctel.IeReferenceSignalDataBlock.AntennasElement element in ie.OptionalAntennas) {
                    formatData.BeginArrayItem(arrayItemName);
                    formatData.AddField("RS RQ (dB)", string.Format("{0:f2}", element.RS_RQ_x100/100.0));
                    formatData.AddField("RS RP (dBm)", string.Format("{0:f2}", element.RS_RP_x100/100.0));
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            if(ie.OptionalRS_CINR != null){
                formatData.AddField("RS CINR (dB)", string.Format("{0:f2}", ie.OptionalRS_CINR.RS_CINR_x100/100.0));
            }
            if(ie.OptionalDELAY_SPREAD != null){
                formatData.AddField("Delay Spread (Ts)", ie.OptionalDELAY_SPREAD.DelaySpread);
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeReferenceSignalDataBlock ie) {
            return "";
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeReferenceSignalDataBlock ie) {
            return "Reference Signal Data Block";
        }
    }
    
    ///<summary>
    ///This class decode/format the fields inside a IeMessageFlagsElement.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMessageFlagsElement
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeMessageFlagsElement ie, FormatData formatData, TextDecoderContext context) {
            formatData.AddField("Length", ie.Length);
            formatData.AddField("Message Flags", $"({ie.MessageFlags}) {MESSAGE_FLAGSTable.Lookup(ie.MessageFlags)}");
            formatData.AddField("Block Count", ie.BlockCount);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeMessageFlagsElement ie) {
            return "";
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeMessageFlagsElement ie) {
            return "Message Flags";
        }
    }
}
