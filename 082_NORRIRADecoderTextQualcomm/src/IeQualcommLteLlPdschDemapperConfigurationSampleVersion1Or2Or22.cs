using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using IE=NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteLlPdschDemapperConfigurationSampleVersion1Or2Or22;

namespace NORRIRA.Decoder.Text.Qualcomm{
// Implementation of the IE IeQualcommLteLlPdschDemapperConfigurationSampleVersion1Or2Or22

/// <summary>
/// Formatting for IE IeQualcommLteLlPdschDemapperConfigurationSampleVersion1Or2Or22
/// </summary>
[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
public static class IeQualcommLteLlPdschDemapperConfigurationSampleVersion1Or2Or22
{

  /// <summary>Adds the contents of this IE to the supplied FieldCollection</summary>
  public static void FormatIE( this IE ie, FormatData formatData, TextDecoderContext context )
  {
    formatData.AddField( "ServingCellId", ie.ServingCellId );
    formatData.AddField( "SubframeNumber", ie.SubframeNumber );
    formatData.AddField( "SystemFrameNumber", ie.SystemFrameNumber );
    formatData.AddField( "PdschRntiId" , ie.PdschRntiId );
    string pdschRntiTypeString = string.Empty;
    pdschRntiTypeString = string.Format("{0}", Tables.LtePdschRntiTypeTable.Lookup(ie.PdschRntiType));
    formatData.AddField( "PdschRntiType" , pdschRntiTypeString );
    string opt0String = string.Empty;
    opt0String = string.Format("{0}", Tables.LteNumberOfTxAntennasTable.Lookup(ie.NumberOfTxAntennas));
    formatData.AddField( "NumberOfTxAntennas" , opt0String );
    string opt1String = string.Empty;
    opt1String = string.Format("{0}", Tables.LteNumberOfRxAntennasTable.Lookup(ie.NumberOfRxAntennas));
    formatData.AddField( "NumberOfRxAntennas" , opt1String );
    string transmissionSchemeString = string.Empty;
    transmissionSchemeString = string.Format("{0}", Tables.DemapperTransmissionSchemeVersion1Table.Lookup(ie.TransmissionMode));
    formatData.AddField( "TransmissionScheme" , transmissionSchemeString );
    string opt2String = string.Empty;
    opt2String = string.Format("{0}", Tables.LteSpatialRankTable.Lookup(ie.SpatialRank));
    formatData.AddField( "SpatialRank" , opt2String );
    formatData.AddField( "RbAllocationSlot0Rb0To63", string.Format("{0:X2}",ie.RbAllocationSlot0Rb0To63 ) );
    formatData.AddField( "RbAllocationSlot0Rb64To110", string.Format("{0:X2}",ie.RbAllocationSlot0Rb64To110 ) );
    formatData.AddField( "RbAllocationSlot1Rb0To63", string.Format("{0:X2}",ie.RbAllocationSlot1Rb0To63 ) );
    formatData.AddField( "RbAllocationSlot1Rb64To110", string.Format("{0:X2}",ie.RbAllocationSlot1Rb64To110 ) );
    string opt3String = string.Empty;
    opt3String = string.Format("{0}",ie.FrequencySelectivePrecodingMatrixIndicator );
    formatData.AddField( "FrequencySelectivePrecodingMatrixIndicator" , opt3String );
    formatData.AddField( "PmiIndex" , ie.PmiIndex );
    if(  ie.OptionalTransportBlockSizeVersion1 != null )
      IeQualcommLteLlPdschDemapperConfigurationSampleTransportBlockSizeVersion1Or2.FormatIE( ie.OptionalTransportBlockSizeVersion1, formatData, context );
    if(  ie.OptionalTransportBlockSizeVersion22 != null )
      IeQualcommLteLlPdschDemapperConfigurationSampleTransportBlockSizeVersion22.FormatIE( ie.OptionalTransportBlockSizeVersion22, formatData, context );
  }

  /// <summary>Gets the value as text for this IE</summary>
  public static string GetValueText( this IE ie )
  {
    return string.Empty;
  }

  /// <summary>Gets a unquie name</summary>
  public static string GetName( this IE ie )
  {
    return "QualcommLteLlPdschDemapperConfigurationSampleVersion1Or2Or22";
  }
}//End of Formatting Class

}//End of namespace
