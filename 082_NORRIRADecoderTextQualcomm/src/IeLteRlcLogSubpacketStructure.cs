namespace NORRIRA.Decoder.Text.Qualcomm
{

	using Framework.Text;

	using Messages;

	using Messages.Qualcomm;

	using System.CodeDom.Compiler;

	using System.Linq;

	using Tables;


	/// <summary>
	/// Auto-generated class to decode IE LteRlcLogSubpacketStructure
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeLteRlcLogSubpacketStructure
	{


		/// <summary>
		/// Format the Value column of IE LteRlcLogSubpacketStructure
		/// </summary>
		public static void FormatIE( this NORRIRA.Decoder.Messages.Qualcomm.IeLteRlcLogSubpacketStructure ie , FormatData formatData , TextDecoderContext context)
		{
			formatData.AddField ("SubPacket_ID" , string.Format("{0} : {1}", ie.SubPacketId, NORRIRA.Decoder.Text.Qualcomm.Tables.GeneralizedRlcSubPacketIdTable.Lookup(ie.SubPacketId)));
			formatData.AddField ("SubPacket_Version" , ie.SubPacketVersion);
			formatData.AddField ("SubPacket_Size" , ie.SubPacketSize);
			if (ie.OptionalDownlinkConfiguration != null)
			{
				formatData.BeginIE(IeLteRlcDlConfigurationSubpacket.GetName(ie.OptionalDownlinkConfiguration), IeLteRlcDlConfigurationSubpacket.GetValueText(ie.OptionalDownlinkConfiguration));
				NORRIRA.Decoder.Text.Qualcomm.IeLteRlcDlConfigurationSubpacket.FormatIE(ie.OptionalDownlinkConfiguration, formatData, context);
				formatData.EndIE();
			}   // end if


			if (ie.OptionalDownlinkPdu != null)
			{
				formatData.BeginIE(IeLteRlcDlPduSubpacket.GetName(ie.OptionalDownlinkPdu), IeLteRlcDlPduSubpacket.GetValueText(ie.OptionalDownlinkPdu));
				NORRIRA.Decoder.Text.Qualcomm.IeLteRlcDlPduSubpacket.FormatIE(ie.OptionalDownlinkPdu, formatData, context);
				formatData.EndIE();
			}   // end if


			if (ie.OptionalDownlinkStatistics != null)
			{
				formatData.BeginIE(IeLteRlcDlStatisticsSubpacket.GetName(ie.OptionalDownlinkStatistics), IeLteRlcDlStatisticsSubpacket.GetValueText(ie.OptionalDownlinkStatistics));
				NORRIRA.Decoder.Text.Qualcomm.IeLteRlcDlStatisticsSubpacket.FormatIE(ie.OptionalDownlinkStatistics, formatData, context);
				formatData.EndIE();
			}   // end if


			if (ie.OptionalUplinkConfiguration != null)
			{
				formatData.BeginIE(IeLteRlcUlConfigurationSubpacket.GetName(ie.OptionalUplinkConfiguration), IeLteRlcUlConfigurationSubpacket.GetValueText(ie.OptionalUplinkConfiguration));
				NORRIRA.Decoder.Text.Qualcomm.IeLteRlcUlConfigurationSubpacket.FormatIE(ie.OptionalUplinkConfiguration, formatData, context);
				formatData.EndIE();
			}   // end if


			if (ie.OptionalUplinkPdu != null)
			{
				formatData.BeginIE(IeLteRlcUlPduSubpacket.GetName(ie.OptionalUplinkPdu), IeLteRlcUlPduSubpacket.GetValueText(ie.OptionalUplinkPdu));
				NORRIRA.Decoder.Text.Qualcomm.IeLteRlcUlPduSubpacket.FormatIE(ie.OptionalUplinkPdu, formatData, context);
				formatData.EndIE();
			}   // end if


			if (ie.OptionalUplinkStatistics != null)
			{
				formatData.BeginIE(IeLteRlcUlStatisticsSubpacket.GetName(ie.OptionalUplinkStatistics), IeLteRlcUlStatisticsSubpacket.GetValueText(ie.OptionalUplinkStatistics));
				NORRIRA.Decoder.Text.Qualcomm.IeLteRlcUlStatisticsSubpacket.FormatIE(ie.OptionalUplinkStatistics, formatData, context);
				formatData.EndIE();
			}   // end if


			if (ie.OptionalUndecodedData != null)
			{
				NORRIRA.Decoder.Text.SharedUtility.IeShowRemainingBits.FormatIE(ie.OptionalUndecodedData, formatData, context);
			}   // end if
		}   // end method IeLteRlcLogSubpacketStructure.FormatIE()


		/// <summary>
		/// Get the Value column for IE LteRlcLogSubpacketStructure
		/// </summary>
		public static string GetValueText (this NORRIRA.Decoder.Messages.Qualcomm.IeLteRlcLogSubpacketStructure ie )
		{
			return "";
		}   // end method IeLteRlcLogSubpacketStructure.GetValueText()


		/// <summary>
		/// Get the IE name for IE LteRlcLogSubpacketStructure
		/// </summary>
		public static string GetName (this NORRIRA.Decoder.Messages.Qualcomm.IeLteRlcLogSubpacketStructure ie )
		{
			return "LteRlcLogSubpacketStructure";
		}   // end method IeLteRlcLogSubpacketStructure.GetName()
	
	}   // end static class IeLteRlcLogSubpacketStructure

}   // end namespace NORRIRA.Decoder.Text.Qualcomm
