using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using IE=NORRIRA.Decoder.Messages.Qualcomm.IeLtePdcpLogSubpacketStructure;

namespace NORRIRA.Decoder.Text.Qualcomm{
// Implementation of the IE IeLtePdcpLogSubpacketStructure

/// <summary>
/// Formatting for IE IeLtePdcpLogSubpacketStructure
/// </summary>
[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
public static class IeLtePdcpLogSubpacketStructure
{

  /// <summary>Adds the contents of this IE to the supplied FieldCollection</summary>
  public static void FormatIE( this IE ie, FormatData formatData, TextDecoderContext context )
  {
    formatData.AddField( "SubPacketId" , ie.SubPacketId );
    formatData.AddField( "SubPacketVersion" , ie.SubPacketVersion );
    formatData.AddField( "SubPacketSize" , ie.SubPacketSize );
    if(  ie.OptionalPdcpDlConfig != null )
      IePdcpDlConfigurationSubpacket.FormatIE( ie.OptionalPdcpDlConfig, formatData, context );
    if(  ie.OptionalPdcpUlConfig != null )
      IePdcpUlConfigurationSubpacket.FormatIE( ie.OptionalPdcpUlConfig, formatData, context );
    if(  ie.OptionalPdcpPdu != null )
      IePdcpPduSubpacket.FormatIE( ie.OptionalPdcpPdu, formatData, context );
    if(  ie.OptionalpdcpPduWithCiphering != null )
      IeQualcommGeneralizedPdcpPduWithCiphering.FormatIE( ie.OptionalpdcpPduWithCiphering, formatData, context );
    if(  ie.OptionalPdcpDlStatistics != null )
      IePdcpDlStatisticsSubPacket.FormatIE( ie.OptionalPdcpDlStatistics, formatData, context );
    if(  ie.OptionalPdcpUlStatistics != null )
      IePdcpUlStatisticsSubPacket.FormatIE( ie.OptionalPdcpUlStatistics, formatData, context );
    if(  ie.OptionalPdcpUlDelayStatistics != null )
    {
      formatData.BeginIE( IePdcpUlDelayStatisticsSubPacket.GetName(ie.OptionalPdcpUlDelayStatistics), IePdcpUlDelayStatisticsSubPacket.GetValueText( ie.OptionalPdcpUlDelayStatistics ));
      IePdcpUlDelayStatisticsSubPacket.FormatIE( ie.OptionalPdcpUlDelayStatistics, formatData, context );
      formatData.EndIE();
    }
  }

  /// <summary>Gets the value as text for this IE</summary>
  public static string GetValueText( this IE ie )
  {
    return string.Empty;
  }

  /// <summary>Gets a unquie name</summary>
  public static string GetName( this IE ie )
  {
    return "QualcommLtePdcpLogSubpacket";
  }
}//End of Formatting Class

}//End of namespace
