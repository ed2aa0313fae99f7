namespace NORRIRA.Decoder.Text.BraneNia
{
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpChannelModeReportAmrV2Acs
    {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpChannelModeReportAmrV2Acs ie, FormatData formatData, TextDecoderContext context)
        {
            
#line 30609 "GsmIeList.xos"
            if ((ie.AcsWbData == 0))
            {
                formatData.BeginBitmaskTable(ie.AcsWbData, "TvpSetOfAmrCodecModes_SpeechVersion2BitMaskTable", NORRIRA.Decoder.Text.BraneNia.BitMaskTables.TvpSetOfAmrCodecModes_SpeechVersion2BitMaskTable.Lookup(0, ie.AcsWbData));
            }
            else
            {
                formatData.BeginBitmaskTable(ie.AcsWbData, "TvpSetOfAmrCodecModes_SpeechVersion2BitMaskTable", string.Empty);
                for (int i = 7; (i >= 0); i = (i - 1))
                {
                    formatData.AddComment(NORRIRA.Decoder.Text.BraneNia.BitMaskTables.TvpSetOfAmrCodecModes_SpeechVersion2BitMaskTable.Lookup(i, ie.AcsWbData));
                }
            }
            formatData.EndBitmaskTable();
            
#line 30617 "GsmIeList.xos"
            if ((ie.OptionalNSCB != null))
            {
                formatData.AddField("NSCB", ie.OptionalNSCB.NSCB);
            }
            
#line default
#line hidden
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpChannelModeReportAmrV2Acs ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpChannelModeReportAmrV2Acs ie)
        {
            return "IeTvpChannelModeReportAmrV2Acs";
        }
    }
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpEgprsPdchHeader3UL
    {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpEgprsPdchHeader3UL ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("CountdownValue", ie.CountdownValue);
            
#line 59321 "GsmIeList.xos"
            formatData.AddField("SI", ie.SI);
            formatData.AddField("R", ie.R);
            
#line 59308 "GsmIeList.xos"
            formatData.AddField("TFI", string.Format("{0}", ((ie.TFI_2 * 4) 
                            + ie.TFI_1)));
            
#line 59310 "GsmIeList.xos"
            formatData.AddField("BSN1HalfWithCV", string.Format("{0}", ((ie.BSN1_2 * 32) 
                            + ie.BSN1_1)));
            formatData.AddField("PI", ie.PI);
            
#line 59317 "GsmIeList.xos"
            formatData.AddField("RSB", ie.RSB);
            
#line 59318 "GsmIeList.xos"
            formatData.AddField("SPB", ie.SPB);
            
#line 59315 "GsmIeList.xos"
            formatData.AddField("CPS", string.Format("{0}", ((ie.CPS_2 * 4) 
                            + ie.CPS_2)));
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpEgprsPdchHeader3UL ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpEgprsPdchHeader3UL ie)
        {
            return "IeTvpEgprsPdchHeader3UL";
        }
    }
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeC32
    {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeC32 ie, FormatData formatData, TextDecoderContext context)
        {
            
#line 74593 "GsmIeList.xos"
            string idleChannelMeasValueAsText = string.Empty;
            
#line 74594 "GsmIeList.xos"
            if ((ie.value == -128))
            {
                idleChannelMeasValueAsText = "Invalid";
            }
            else
            {
                
#line 74596 "GsmIeList.xos"
                idleChannelMeasValueAsText = string.Format("{0}", ie.value);
            }
            formatData.AddField("IdleChannelMeasValueAsText", idleChannelMeasValueAsText);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeC32 ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeC32 ie)
        {
            return "IeC32";
        }
    }
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeBlockQualityTchAmrBlTypeOpFDl
    {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeBlockQualityTchAmrBlTypeOpFDl ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Length", ie.Length);
            
#line 88125 "GsmIeList.xos"
            string blockType = string.Empty;
            
#line 88127 "GsmIeList.xos"
            if ((ie.blockTypeArray != null))
            {
                formatData.BeginArray("blockTypeArray", string.Empty);
                foreach (NORRIRA.Decoder.Messages.BraneNia.TvpAmrBlockTypeFullRateDownlink item  in ie.blockTypeArray)
                {
                    
#line 88130 "GsmIeList.xos"
                    blockType = string.Format("{0}", NORRIRA.Decoder.Text.BraneNia.Tables.TvpAmrBlockTypeFullRateDownlinkTable.Lookup(item));
                    formatData.BeginArrayItem(blockType);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeBlockQualityTchAmrBlTypeOpFDl ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeBlockQualityTchAmrBlTypeOpFDl ie)
        {
            return "IeBlockQualityTchAmrBlTypeOpFDl";
        }
    }
}
