namespace NORRIRA.Decoder.Text.Qualcomm
{

	using Framework.Text;

	using Messages;

	using Messages.Qualcomm;

	using System.CodeDom.Compiler;

	using System.Linq;

	using Tables;


	/// <summary>
	/// Auto-generated class to decode IE ConnectedNeighborCellMeasurementRequestSubpacket
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeConnectedNeighborCellMeasurementRequestSubpacket
	{



		/// <summary>
		/// Format the Value column of IE ConnectedNeighborCellMeasurementRequestSubpacket
		/// </summary>
		public static void FormatIE( this NORRIRA.Decoder.Messages.Qualcomm.IeConnectedNeighborCellMeasurementRequestSubpacket ie , FormatData formatData , TextDecoderContext context)
		{
			// optional Version1or2
			if (ie.OptionalVersion1or2 != null)
			{
				formatData.AddField("NumCells", ie.OptionalVersion1or2.NumCells);
				formatData.AddField("NumRxAnt", ie.OptionalVersion1or2.NumRxAnt);
				formatData.AddField("Earfcn", ie.OptionalVersion1or2.Earfcn);

				if ( ie.OptionalVersion1or2.OptionalVersion2 != null )
				{
					string tmpField = string.Format( "{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.ServingCellIndexTable.Lookup(ie.OptionalVersion1or2.OptionalVersion2.ServingCellIndex));
					formatData.AddField("sCell", tmpField);
				}   // end if
				formatData.AddField ("Swrp", ie.OptionalVersion1or2.Swrp);
				formatData.AddField ("Sp", ie.OptionalVersion1or2.Sp);
				var tmpField2 = string.Format( "{0} : {1}", ie.OptionalVersion1or2.Occasion, NORRIRA.Decoder.Text.Qualcomm.Tables.OccasionTypeTable.Lookup(ie.OptionalVersion1or2.Occasion));
				formatData.AddField("MpLength" , tmpField2);
				formatData.AddField("NumSpPerMp" , ie.OptionalVersion1or2.NumSpPerMp);
				formatData.AddField("GapDuration" , ie.OptionalVersion1or2.GapDuration);
				formatData.AddField("GapMask" , ie.OptionalVersion1or2.GapMask);
				NORRIRA.Decoder.Text.Qualcomm.IeConnectedNeighborCellMeasurementRequestSubpacketVersion1to3.FormatIE(ie.OptionalVersion1or2.Version1or2, formatData, context);
			}   // end if


			// optional Version3
			if (ie.OptionalVersion3 != null)
			{
				formatData.AddField("Earfcn", ie.OptionalVersion3.Earfcn);
				formatData.AddField("NumCells", ie.OptionalVersion3.NumCells);
				formatData.AddField("NumRxAnt", ie.OptionalVersion3.NumRxAnt);
				string tmpField = string.Format("{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.ServingCellIndexTable.Lookup(ie.OptionalVersion3.ServingCellIndex));
				formatData.AddField("sCell", tmpField);
				formatData.AddField("Swrp", ie.OptionalVersion3.Swrp);
				formatData.AddField("Sp", ie.OptionalVersion3.Sp);

				string tmpField2 = string.Format("{0} : {1}", ie.OptionalVersion3.Occasion, NORRIRA.Decoder.Text.Qualcomm.Tables.OccasionTypeTable.Lookup(ie.OptionalVersion3.Occasion));
				formatData.AddField("MpLength" , tmpField2);
				formatData.AddField("NumSpPerMp" , ie.OptionalVersion3.NumSpPerMp);
				formatData.AddField("GapDuration" , ie.OptionalVersion3.GapDuration);
				formatData.AddField("GapMask" , ie.OptionalVersion3.GapMask);
				NORRIRA.Decoder.Text.Qualcomm.IeConnectedNeighborCellMeasurementRequestSubpacketVersion1to3.FormatIE(ie.OptionalVersion3.Version3, formatData, context);
			}   // end if


			if (ie.OptionalUnknownVersion != null)
			{
				formatData.BeginIE("DummyIE", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalUnknownVersion));
				NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalUnknownVersion, formatData, context);
				formatData.EndIE();
			}   // end if
		}   // end method IeConnectedNeighborCellMeasurementRequestSubpacket.FormatIE()


		/// <summary>
		/// Get the Value column for IE ConnectedNeighborCellMeasurementRequestSubpacket
		/// </summary>
		public static string GetValueText (this NORRIRA.Decoder.Messages.Qualcomm.IeConnectedNeighborCellMeasurementRequestSubpacket ie )
		{
			return "";
		}   // end method IeConnectedNeighborCellMeasurementRequestSubpacket.GetValueText()


		/// <summary>
		/// Get the IE name for IE ConnectedNeighborCellMeasurementRequestSubpacket
		/// </summary>
		public static string GetName (this NORRIRA.Decoder.Messages.Qualcomm.IeConnectedNeighborCellMeasurementRequestSubpacket ie )
		{
			return "ConnectedNeighborCellMeasurementRequestSubpacket";
		}   // end method IeConnectedNeighborCellMeasurementRequestSubpacket.GetName()
	
	}   // end static class IeConnectedNeighborCellMeasurementRequestSubpacket

}   // end namespace NORRIRA.Decoder.Text.Qualcomm
