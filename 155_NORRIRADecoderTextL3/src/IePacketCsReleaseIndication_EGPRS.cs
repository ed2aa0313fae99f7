using System.Collections.Generic;

using System.Diagnostics.CodeAnalysis;

using System.Text;

using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3
{
  [System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)")]
  public  static class IePacketCsReleaseIndication_EGPRS
  {
    public static void FormatIE ( this NORRIRA.Decoder.Messages.L3.IePacketCsReleaseIndication_EGPRS ie, FormatData formatData,TextDecoderContext context )
    {
      //Check Presence
      if ( ie.OptionalfrequencyParameters != null )
      {
        formatData.BeginIE ( IeFrequencyParameters.GetName ( ie.OptionalfrequencyParameters ),IeFrequencyParameters.GetValueText ( ie.OptionalfrequencyParameters ) );
        IeFrequencyParameters.FormatIE ( ie.OptionalfrequencyParameters, formatData, context );
        formatData.EndIE (  );
      }
      //Check Presence
      if ( ie.OptionalpacketExtendedTimingAdvance != null )
      {
        formatData.BeginIE ( IePacketExtendedTimingAdvance.GetName ( ie.OptionalpacketExtendedTimingAdvance ),IePacketExtendedTimingAdvance.GetValueText ( ie.OptionalpacketExtendedTimingAdvance ) );
        IePacketExtendedTimingAdvance.FormatIE ( ie.OptionalpacketExtendedTimingAdvance, formatData, context );
        formatData.EndIE (  );
      }
      //Check Presence
      if ( ie.OptionalBEP != null )
      {
        formatData.AddField ( "BEP_PERIOD2", ie.OptionalBEP.BEP_PERIOD2 );
      }
      //Check Presence
      if ( ie.OptionalDL_TBF != null )
      {
        //Check Presence
        if ( ie.OptionalDL_TBF.OptionaldownlinkEgprsWindowSize != null )
        {
          formatData.BeginIE ( "Downlink EGPRS Window Size",IeEgprsWindowSize.GetValueText ( ie.OptionalDL_TBF.OptionaldownlinkEgprsWindowSize ));
          IeEgprsWindowSize.FormatIE ( ie.OptionalDL_TBF.OptionaldownlinkEgprsWindowSize, formatData, context );
          formatData.EndIE (  );
        }
        formatData.AddField ( "LINK_QUALITY_MEASUREMENT_MODE", string.Format ( "({0}) {1}", ie.OptionalDL_TBF.LINK_QUALITY_MEASUREMENT_MODE, LinkQualityMeasModeTable.Lookup( ie.OptionalDL_TBF.LINK_QUALITY_MEASUREMENT_MODE ) ) );
        // Multiple Downlink Assignment List
        string name = string.Empty;
        //Check Presence
        if ( ie.OptionalDL_TBF.MultipleDownlinkAssignmentList != null )
        {
          formatData.BeginArray ( "Downlink TBF(s)",string.Empty);
          foreach ( NORRIRA.Decoder.Messages.L3.IeMultipleDownlinkAssignmentStruct_11_2_37 item in ie.OptionalDL_TBF.MultipleDownlinkAssignmentList )
          {
            formatData.BeginArrayItem ( name );
            formatData.BeginIE ( IeMultipleDownlinkAssignmentStruct_11_2_37.GetName ( item ),IeMultipleDownlinkAssignmentStruct_11_2_37.GetValueText ( item ) );
            IeMultipleDownlinkAssignmentStruct_11_2_37.FormatIE ( item, formatData, context );
            formatData.EndIE (  );
            formatData.EndArrayItem (  );
          }
          formatData.EndArray (  );
        }
      }
      //Check Presence
      if ( ie.OptionalUL_TBF != null )
      {
        //Check Presence
        if ( ie.OptionalUL_TBF.OptionalegprsChannelCodingCommand != null )
        {
          formatData.BeginIE ( IeEGPRSChannelCodingCommand.GetName ( ie.OptionalUL_TBF.OptionalegprsChannelCodingCommand ),IeEGPRSChannelCodingCommand.GetValueText ( ie.OptionalUL_TBF.OptionalegprsChannelCodingCommand ) );
          IeEGPRSChannelCodingCommand.FormatIE ( ie.OptionalUL_TBF.OptionalegprsChannelCodingCommand, formatData, context );
          formatData.EndIE (  );
        }
        formatData.BeginIE ( IeResegment.GetName ( ie.OptionalUL_TBF.resegment ),IeResegment.GetValueText ( ie.OptionalUL_TBF.resegment ) );
        IeResegment.FormatIE ( ie.OptionalUL_TBF.resegment, formatData, context );
        formatData.EndIE (  );
        //Check Presence
        if ( ie.OptionalUL_TBF.OptionaluplinkEgprsWindowSize != null )
        {
          formatData.BeginIE ( "Uplink EGPRS Window Size",IeEgprsWindowSize.GetValueText ( ie.OptionalUL_TBF.OptionaluplinkEgprsWindowSize ) );
          IeEgprsWindowSize.FormatIE ( ie.OptionalUL_TBF.OptionaluplinkEgprsWindowSize, formatData, context );
          formatData.EndIE (  );
        }
        formatData.BeginIE ( IeMultipleUplinkAssignmentStruct_11_2_37.GetName ( ie.OptionalUL_TBF.multipleUplinkAssignmentStruct ),IeMultipleUplinkAssignmentStruct_11_2_37.GetValueText ( ie.OptionalUL_TBF.multipleUplinkAssignmentStruct ) );
        IeMultipleUplinkAssignmentStruct_11_2_37.FormatIE ( ie.OptionalUL_TBF.multipleUplinkAssignmentStruct, formatData, context );
        formatData.EndIE (  );
      }
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePacketCsReleaseIndication_EGPRS ie)
    {
        return string.Empty;
    }
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IePacketCsReleaseIndication_EGPRS ie)
    {
        return "EGPRS Mode";
    }
  }
}
