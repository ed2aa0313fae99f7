namespace NORRIRA.Decoder.Text.Qualcomm
{
   using NORRIRA.Decoder.Framework.Text;
   using NORRIRA.Decoder.Text.Qualcomm.Tables;
   using NORRIRA.Decoder.Messages.Qualcomm;
   
   /// <summary>
   /// Representation class for IeQ_HsdpaConfig_DownlinkHsChannelConfigV2
   /// </summary>
   #pragma warning disable 1591 // Ignore "Missing XML Comment" warning
   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class IeQ_HsdpaConfig_DownlinkHsChannelConfigV2
   {
      public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_HsdpaConfig_DownlinkHsChannelConfigV2 ie, FormatData formatData, TextDecoderContext context)
      {
         formatData.AddField("Cfg_db_index", ie.Cfg_db_index);
         formatData.AddField("action", string.Format("{0} ({1})", ie.action, Q_HsdpaConfig_ActionTable.Lookup(ie.action)));
         
         
         if (ie.OptionalENABLE_OR_RESLAM!= null)
         {
            formatData.AddField("HS_CellIndex", ie.OptionalENABLE_OR_RESLAM.HS_CellIndex);
            formatData.AddField("Ref_Fing", ie.OptionalENABLE_OR_RESLAM.Ref_Fing);
            formatData.AddField("RefFing_PSC", ie.OptionalENABLE_OR_RESLAM.RefFing_PSC);
            formatData.AddField("DPCH_HW_ChannelNumber", ie.OptionalENABLE_OR_RESLAM.DPCH_HW_ChannelNumber);
            formatData.AddField("DPCH_SCCH_Offset", ie.OptionalENABLE_OR_RESLAM.DPCH_SCCH_Offset);
           
            if (ie.OptionalENABLE_OR_RESLAM.OptionalHS_Offset != null)
            {
               formatData.AddField("OptionalHS_Offset", ie.OptionalENABLE_OR_RESLAM.OptionalHS_Offset);
            }
            
            formatData.AddField("StartingGlobalSubFrameNumber", ie.OptionalENABLE_OR_RESLAM.StartingGlobalSubFrameNumber);
            
            if (ie.OptionalENABLE_OR_RESLAM.OptionalRESLAM != null)
            {
               formatData.AddField("FinalGlobalSubFrameNumber", ie.OptionalENABLE_OR_RESLAM.OptionalRESLAM.FinalGlobalSubFrameNumber);
            }
            
            _ = ie.OptionalENABLE_OR_RESLAM.OptionalENABLE;
            
            formatData.AddField("DL_DPCH_Action_CFN", ie.OptionalENABLE_OR_RESLAM.DL_DPCH_Action_CFN);
            formatData.AddField("DL_DPCH_TickCommandSent", ie.OptionalENABLE_OR_RESLAM.DL_DPCH_TickCommandSent);
         }
         
         if (ie.OptionalDISABLE != null)
         {
            formatData.AddField("FinalGlobalSubFrameNumber", ie.OptionalDISABLE.FinalGlobalSubFrameNumber);
            formatData.AddField("DL_DPCH_Action_CFN", ie.OptionalDISABLE.DL_DPCH_Action_CFN);
            formatData.AddField("DL_DPCH_TickCommandSent", ie.OptionalDISABLE.DL_DPCH_TickCommandSent);
         }
      }
      
      public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_HsdpaConfig_DownlinkHsChannelConfigV2 ie)
      {
         return string.Empty;
      }
      
      public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_HsdpaConfig_DownlinkHsChannelConfigV2 ie)
      {
         return "Downlink HS Channel Configuration v2";
      }
   }
   #pragma warning restore 1591 // Restore "Missing XML Comment" warning
}
