namespace NORRIRA.Decoder.Text.Qualcomm
{

	using Framework.Text;

	using Messages;

	using Messages.Qualcomm;

	using System.CodeDom.Compiler;

	using System.Linq;

	using Tables;


	/// <summary>
	/// Auto-generated class to decode IE DciInformationItemVersion1
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDciInformationItemVersion1
	{



		/// <summary>
		/// Format the Value column of IE DciInformationItemVersion1
		/// </summary>
		public static void FormatIE( this NORRIRA.Decoder.Messages.Qualcomm.IeDciInformationItemVersion1 ie , FormatData formatData , TextDecoderContext context)
		{
			formatData.AddField ("PDCCH_Timing_SFN" , ie.PdcchTimingSfn);
			formatData.AddField ("PDCCH_Timing_Subframe_Number" , ie.PdcchTimingSubframeNumber);

			string ulGrantPresentString = string.Format("{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.PresentBitTable.Lookup(ie.UlGrantPresent));
			formatData.AddField("UL_Grant_Present" , ulGrantPresentString);
			if ( ie.OptionalRivWidth != null )
			{
				formatData.AddField ("RIV_Width" , ie.OptionalRivWidth);
				formatData.AddField ("RIV_Value" , ie.OptionalRivValue);
			}   // end if

			if ( ie.OptionalHoppingFlag != null )
			{
				string hoppingFlagString = string.Format("{0}", ie.OptionalHoppingFlag);
				formatData.AddField("Hopping_Flag" , hoppingFlagString);
				formatData.AddField ("MCS_Index" , ie.OptionalMcsIndex);
				formatData.AddField ("New_Data_Indicator" , ie.OptionalNewDataIndicator);
				formatData.AddField ("TPC" , ie.OptionalTpc);
				formatData.AddField ("Cyclic_Shift_DMRS" , ie.OptionalCyclicShiftDmrs);
				formatData.AddField ("CQI_Request" , ie.OptionalCqiRequest);
				formatData.AddField ("Start_of_Resource_Block" , ie.OptionalStartOfResourceBlock);
				formatData.AddField ("Number_of_Resource_Blocks" , ie.OptionalNumberOfResourceBlocks);
				formatData.AddField ("TBS_Index" , ie.OptionalTbsIndex);
			}   // end if

			if ( ie.OptionalModulationType != null )
			{
				string tmpField = string.Format("{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.ModulationTypeTable.Lookup(ie.OptionalModulationType.Value));
				formatData.AddField ("Modulation_Type" , tmpField);
				formatData.AddField ("Redundancy_Version_Index" , ie.OptionalRedundancyVersionIndex);
				formatData.AddField ("HARQ_ID" , ie.OptionalHarqId);
			}   // end if

			string pdcchOrderPresentString = string.Format("{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.PresentBitTable.Lookup(ie.PdcchOrderPresent));
			formatData.AddField("PDCCH_Order_Present" , pdcchOrderPresentString);

			string dlGrantPresentString = string.Format("{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.PresentBitTable.Lookup(ie.DlGrantPresent));
			formatData.AddField("DL_Grant_Present" , dlGrantPresentString);
			if ( ie.OptionalDlGrantFormatType != null )
			{
				string tmpField = string.Format("{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.DlGrantFormatTypeTable.Lookup(ie.OptionalDlGrantFormatType.Value));
				formatData.AddField ("DL_Grant_Format_Type" , tmpField);
				formatData.AddField ("Num_Ack_Nak_Bits" , ie.OptionalNumAckNakBits);
				formatData.AddField ("DL_Grant_TPC_Command" , ie.OptionalDlGrantTpcCommand);
			}   // end if


			string tpcDciPresentString = string.Format("{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.PresentBitTable.Lookup(ie.TpcDciPresent));
			formatData.AddField("TPC_DCI_Present" , tpcDciPresentString);
			if ( ie.OptionalTpcDciFormatType != null )
			{
				string tpcDciFormatBitString = string.Format("{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.TpcDciFormatBitTable.Lookup(ie.OptionalTpcDciFormatType.Value));
				formatData.AddField("TPC_DCI_Format_type" , tpcDciFormatBitString);

				string tpcDciRntiTypeByIndexString = string.Empty;
				tpcDciRntiTypeByIndexString = string.Format("{0}", ie.OptionalTpcDciRntiType);
				formatData.AddField("TPC_DCI_RNTI_Type" , tpcDciRntiTypeByIndexString);
				formatData.AddField ("TPC_DCI_TPC_Command" , ie.OptionalTpcDciTpcCommand);
			}   // end if
		}   // end method IeDciInformationItemVersion1.FormatIE()


		/// <summary>
		/// Get the Value column for IE DciInformationItemVersion1
		/// </summary>
		public static string GetValueText (this NORRIRA.Decoder.Messages.Qualcomm.IeDciInformationItemVersion1 ie )
		{
			return "";
		}   // end method IeDciInformationItemVersion1.GetValueText()


		/// <summary>
		/// Get the IE name for IE DciInformationItemVersion1
		/// </summary>
		public static string GetName (this NORRIRA.Decoder.Messages.Qualcomm.IeDciInformationItemVersion1 ie )
		{
			return "DciInformationItemVersion1";
		}   // end method IeDciInformationItemVersion1.GetName()
	
	}   // end static class IeDciInformationItemVersion1

}   // end namespace NORRIRA.Decoder.Text.Qualcomm
