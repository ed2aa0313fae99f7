namespace NORRIRA.Decoder.Text.BraneNia {
	using System;
	using System.Linq;
	using System.Text;
	using System.CodeDom.Compiler;

	using NORRIRA.Decoder.Messages.BraneNia;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Messages.L3Eps;
	using NORRIRA.Decoder.Messages;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Text.SharedUtility;
	using NORRIRA.Decoder.Text.L3Eps;

	

	#region Information Element Formatters
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCellSelectionState
	{
		
		 /// <summary>
		/// Display formatting for CellSelectionState.
		/// </summary>
		public static void FormatIE(this Messages.BraneNia.IeCellSelectionState ie,
			FormatData formatData,
			TextDecoderContext context )
		{
			

				
			formatData
				.AddField("Length", ie.Length );

			formatData
				.AddField("State", string.Format("{0} ({1})", ie.State,  NORRIRA.Decoder.Text.BraneNia.Tables.RrcCellSelectionStateTable.Lookup(ie.State)));

			formatData
				.AddField("Substate", string.Format("{0} ({1})", ie.Substate,  NORRIRA.Decoder.Text.BraneNia.Tables.RrcCellSelectionSubStateTable.Lookup(ie.Substate)));

			if(ie.OptionalSubstate2 != null)
				formatData
				.AddField("Optional Substate 2", ie.OptionalSubstate2 );

				
		

			return;
		}	
	
		/// <summary>
		/// Generate value text for display.
		/// </summary>
		public static string GetValueText( this Messages.BraneNia.IeCellSelectionState ie )
		{
			return "";
			
						 
						
			
		}

		public static string GetName( this Messages.BraneNia.IeCellSelectionState ie )
		{
			return "Cell Selection State";
		}
	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMsg4Received
	{
		
		 /// <summary>
		/// Display formatting for Msg4Received.
		/// </summary>
		public static void FormatIE(this Messages.BraneNia.IeMsg4Received ie,
			FormatData formatData,
			TextDecoderContext context )
		{
			

				
			formatData
				.AddField("Length", ie.Length );

			formatData
				.AddField("ContentionResolutionResult", string.Format("{0} ({1})", ie.ContentionResolutionResult,  NORRIRA.Decoder.Text.BraneNia.Tables.UNSUCCESS_SUCCESSTable.Lookup(ie.ContentionResolutionResult)));

			formatData
				.AddField("UE_Id", ie.UeId );

				
		

			return;
		}	
	
		/// <summary>
		/// Generate value text for display.
		/// </summary>
		public static string GetValueText( this Messages.BraneNia.IeMsg4Received ie )
		{
			return "";
			
						 
						
			
		}

		public static string GetName( this Messages.BraneNia.IeMsg4Received ie )
		{
			return "Msg 4 received";
		}
	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeLteUmRlcUl
	{
		
		 /// <summary>
		/// Display formatting for LteUmRlcUl.
		/// </summary>
		public static void FormatIE(this Messages.BraneNia.IeLteUmRlcUl ie,
			FormatData formatData,
			TextDecoderContext context )
		{
			

				
			formatData
				.AddField("Size of SN Field", string.Format("{0} ({1})", ie.SnFieldLength,  NORRIRA.Decoder.Text.BraneNia.Tables.FIELD_LENGTH_SIZETable.Lookup(ie.SnFieldLength)));

				
		

			return;
		}	
	
		/// <summary>
		/// Generate value text for display.
		/// </summary>
		public static string GetValueText( this Messages.BraneNia.IeLteUmRlcUl ie )
		{
			return "";
			
						 
						
			
		}

		public static string GetName( this Messages.BraneNia.IeLteUmRlcUl ie )
		{
			return "Uplink RLC configuration";
		}
	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeLteAmRlcUlDl
	{
		
		 /// <summary>
		/// Display formatting for LteAmRlcUlDl.
		/// </summary>
		public static void FormatIE(this Messages.BraneNia.IeLteAmRlcUlDl ie,
			FormatData formatData,
			TextDecoderContext context )
		{
			

				
			formatData
				.AddField("Poll retransmit Timeout", string.Format("{0} ({1})", ie.PollRetransmit,  NORRIRA.Decoder.Text.BraneNia.Tables.POLL_RETRANSMITTable.Lookup(ie.PollRetransmit)));

			formatData
				.AddField("Poll SDU", ie.PollPdu );

			formatData
				.AddField("Poll byte", ie.PollByte );

			formatData
				.AddField("Reassembly Timeout", string.Format("{0} ({1})", ie.Reordering,  NORRIRA.Decoder.Text.BraneNia.Tables.REORDERINGTable.Lookup(ie.Reordering)));

			formatData
				.AddField("Status Prohibit", string.Format("{0} ({1})", ie.StatusProhibit,  NORRIRA.Decoder.Text.BraneNia.Tables.POLL_RETRANSMITTable.Lookup(ie.StatusProhibit)));

				
		

			return;
		}	
	
		/// <summary>
		/// Generate value text for display.
		/// </summary>
		public static string GetValueText( this Messages.BraneNia.IeLteAmRlcUlDl ie )
		{
			return "";
			
						 
						
			
		}

		public static string GetName( this Messages.BraneNia.IeLteAmRlcUlDl ie )
		{
			return "AM Uplink and Downlink RLC Configuration";
		}
	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSSIGScanInformation
	{
		
		 /// <summary>
		/// Display formatting for SSIGScanInformation.
		/// </summary>
		public static void FormatIE(this Messages.BraneNia.IeSSIGScanInformation ie,
			FormatData formatData,
			TextDecoderContext context )
		{
			

				
			formatData
				.AddField("Start EARFCN", ie.StartEARFCN );

			formatData
				.AddField("Number of EARFCN", ie.NoOfEARFCN );

				
		

			return;
		}	
	
		/// <summary>
		/// Generate value text for display.
		/// </summary>
		public static string GetValueText( this Messages.BraneNia.IeSSIGScanInformation ie )
		{
			return "";
			
						 
						
			
		}

		public static string GetName( this Messages.BraneNia.IeSSIGScanInformation ie )
		{
			return "SSIG Scan Information";
		}
	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCellSearchInformation
	{
		
		 /// <summary>
		/// Display formatting for CellSearchInformation.
		/// </summary>
		public static void FormatIE(this Messages.BraneNia.IeCellSearchInformation ie,
			FormatData formatData,
			TextDecoderContext context )
		{
			

				
			formatData
				.AddField("EARFCN", ie.EARFCN );

				
		

			return;
		}	
	
		/// <summary>
		/// Generate value text for display.
		/// </summary>
		public static string GetValueText( this Messages.BraneNia.IeCellSearchInformation ie )
		{
			return "";
			
						 
						
			
		}

		public static string GetName( this Messages.BraneNia.IeCellSearchInformation ie )
		{
			return "Cell Search Information";
		}
	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDetachRequestDl
	{
		
		 /// <summary>
		/// Display formatting for DetachRequestDl.
		/// </summary>
		public static void FormatIE(this Messages.BraneNia.IeDetachRequestDl ie,
			FormatData formatData,
			TextDecoderContext context )
		{
			

				
			formatData
				.AddField("Length", ie.Length );

			
			formatData.BeginIE( NORRIRA.Decoder.Text.L3Eps.IeEmmCause.GetName(ie.cause), 
				NORRIRA.Decoder.Text.L3Eps.IeEmmCause.GetValueText(ie.cause));

		NORRIRA.Decoder.Text.L3Eps.IeEmmCause.FormatIE(ie.cause, formatData, context);

		formatData.EndIE();
				
		

			return;
		}	
	
		/// <summary>
		/// Generate value text for display.
		/// </summary>
		public static string GetValueText( this Messages.BraneNia.IeDetachRequestDl ie )
		{
			return "";
			
						 
						
			
		}

		public static string GetName( this Messages.BraneNia.IeDetachRequestDl ie )
		{
			return "Detach request (Downlink)";
		}
	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUmtsSMCause
	{
		
		 /// <summary>
		/// Display formatting for UmtsSMCause.
		/// </summary>
		public static void FormatIE(this Messages.BraneNia.IeUmtsSMCause ie,
			FormatData formatData,
			TextDecoderContext context )
		{
			

				
			formatData
				.AddField("Length", ie.Length );

			formatData
				.AddField("Message type", ie.MessageType );

			formatData
				.AddField("Transaction identifier", ie.TransactionIdentifier );

			formatData
				.AddField("SM cause", ie.smCause );

				
		

			return;
		}	
	
		/// <summary>
		/// Generate value text for display.
		/// </summary>
		public static string GetValueText( this Messages.BraneNia.IeUmtsSMCause ie )
		{
			return "";
			
						 
						
			
		}

		public static string GetName( this Messages.BraneNia.IeUmtsSMCause ie )
		{
			return "NAS SM Cause";
		}
	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeLteRlcBitrate
	{
		
		 /// <summary>
		/// Display formatting for LteRlcBitrate.
		/// </summary>
		public static void FormatIE(this Messages.BraneNia.IeLteRlcBitrate ie,
			FormatData formatData,
			TextDecoderContext context )
		{
			

				
			formatData.BeginIE( IeTvpLength1_3.GetName(ie.IeiLength), 
				IeTvpLength1_3.GetValueText(ie.IeiLength));

		IeTvpLength1_3.FormatIE(ie.IeiLength, formatData, context);

		formatData.EndIE();
			
			string directionName = String.Empty;
			 directionName = String.Format("{0}", ie.Direction);

			formatData
				.AddField("Direction", directionName );
			
			formatData
				.AddField("RB Id", string.Format("{0} ({1})", ie.RbId,  NORRIRA.Decoder.Text.BraneNia.Tables.RbIdTable.Lookup(ie.RbId)));
			
			string NumberOfBytesName = String.Empty;
			
			if (ie.NumberOfBytes == 4294967295)  // this value shall be interpreted as not available if set to 0xFFFFFFFF
            NumberOfBytesName = "not available";
			else
			NumberOfBytesName = String.Format("{0}", ie.NumberOfBytes);

			formatData
				.AddField("Number of Bytes", NumberOfBytesName );

				
		

			return;
		}	
	
		/// <summary>
		/// Generate value text for display.
		/// </summary>
		public static string GetValueText( this Messages.BraneNia.IeLteRlcBitrate ie )
		{
			return "";
			
						 
						
			
		}

		public static string GetName( this Messages.BraneNia.IeLteRlcBitrate ie )
		{
			return "Rlc Bitrate";
		}
	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeGeneralMeasurements
	{
		
		 /// <summary>
		/// Display formatting for GeneralMeasurements.
		/// </summary>
		public static void FormatIE(this Messages.BraneNia.IeGeneralMeasurements ie,
			FormatData formatData,
			TextDecoderContext context )
		{
			

				
			formatData
				.AddField("Length", ie.Length );

			formatData
				.AddField("EARFCN DL", ie.EarfcnDl );

			string CellsElementName = String.Empty;
		if (ie.Cells != null) 
		{
			formatData.BeginArray("Carrier", "");
		    foreach (Messages.BraneNia.IeGeneralMeasurements.CellsElement itemElement in ie.Cells)
		    {
				formatData.BeginArrayItem(CellsElementName);
			 
				formatData
					.AddField("Cell ID", itemElement.CellId );
				string RSRPName = String.Empty;
				if(itemElement.RSRP != -128)
				 RSRPName = String.Format("{0} dBm", itemElement.RSRP - 141);
				else
					RSRPName = "" ;
				formatData
					.AddField("RSRP", RSRPName );

				string RSRQName = String.Empty;
				if (itemElement.RSRQ != -128)
				RSRQName = String.Format("{0} dB", (itemElement.RSRQ-40)/2.0);
				else
					RSRQName = "" ;
				formatData
					.AddField("RSRQ", RSRQName );
			 
				formatData.EndArrayItem();
			}
			 
			formatData.EndArray();
		 }
		 
				
		

			return;
		}	
	
		/// <summary>
		/// Generate value text for display.
		/// </summary>
		public static string GetValueText( this Messages.BraneNia.IeGeneralMeasurements ie )
		{
			return "";
			
						 
						
			
		}

		public static string GetName( this Messages.BraneNia.IeGeneralMeasurements ie )
		{
			return "General Measurements";
		}
	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRandomAccessResponse
	{
		
		 /// <summary>
		/// Display formatting for RandomAccessResponse.
		/// </summary>
		public static void FormatIE(this Messages.BraneNia.IeRandomAccessResponse ie,
			FormatData formatData,
			TextDecoderContext context )
		{
			

				
			formatData
				.AddField("Length", ie.Length );

			formatData
				.AddField("rapid", string.Format("{0} ({1})", ie.Rapid,  NORRIRA.Decoder.Text.BraneNia.Tables.NOK_OKTable.Lookup(ie.Rapid)));

			formatData
				.AddField("bi", ie.Bi );

			formatData
				.AddField("ta", ie.Ta );

			formatData
				.AddField("UL grant size", ie.UlGrantSize );

			formatData
				.AddField("Temporary C-RNTI", ie.TemporaryCRnti );

				
		

			return;
		}	
	
		/// <summary>
		/// Generate value text for display.
		/// </summary>
		public static string GetValueText( this Messages.BraneNia.IeRandomAccessResponse ie )
		{
			return "";
			
						 
						
			
		}

		public static string GetName( this Messages.BraneNia.IeRandomAccessResponse ie )
		{
			return "Random Access Response";
		}
	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRrcEstablishmentCause
	{
		
		 /// <summary>
		/// Display formatting for RrcEstablishmentCause.
		/// </summary>
		public static void FormatIE(this Messages.BraneNia.IeRrcEstablishmentCause ie,
			FormatData formatData,
			TextDecoderContext context )
		{
			

				
			formatData
				.AddField("Length", ie.Length );

			formatData
				.AddField("Establishment Cause", string.Format("{0} ({1})", ie.Cause,  NORRIRA.Decoder.Text.BraneNia.Tables.RRC_EST_CAUSETable.Lookup(ie.Cause)));

				
		

			return;
		}	
	
		/// <summary>
		/// Generate value text for display.
		/// </summary>
		public static string GetValueText( this Messages.BraneNia.IeRrcEstablishmentCause ie )
		{
			return "";
			
						 
						
			
		}

		public static string GetName( this Messages.BraneNia.IeRrcEstablishmentCause ie )
		{
			return "RRC Establishment Cause";
		}
	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDorbeTraBitrate
	{
		
		 /// <summary>
		/// Display formatting for DorbeTraBitrate.
		/// </summary>
		public static void FormatIE(this Messages.BraneNia.IeDorbeTraBitrate ie,
			FormatData formatData,
			TextDecoderContext context )
		{
			

				
			formatData
				.AddField("Length", ie.Length );

			formatData
				.AddField("Transport Block Capacity", ie.TransportBlockCapacity );

			formatData
				.AddField("HARQ ReTX", ie.HarqRetransmission );

			formatData
				.AddField("Grant", ie.Grant );

			formatData
				.AddField("Empty Tx Tti", ie.EmptyTxTti );

				
		

			return;
		}	
	
		/// <summary>
		/// Generate value text for display.
		/// </summary>
		public static string GetValueText( this Messages.BraneNia.IeDorbeTraBitrate ie )
		{
			return "";
			
						 
						
			
		}

		public static string GetName( this Messages.BraneNia.IeDorbeTraBitrate ie )
		{
			return "MAC UL Bitrate";
		}
	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeEsmState
	{
		
		 /// <summary>
		/// Display formatting for EsmState.
		/// </summary>
		public static void FormatIE(this Messages.BraneNia.IeEsmState ie,
			FormatData formatData,
			TextDecoderContext context )
		{
			

				
			formatData
				.AddField("Length", ie.Length );

			formatData
				.AddField("State", string.Format("{0} ({1})", ie.State,  NORRIRA.Decoder.Text.BraneNia.Tables.EsmStateTable.Lookup(ie.State)));

			formatData
				.AddField("Sub State", ie.SubState );

				
		

			return;
		}	
	
		/// <summary>
		/// Generate value text for display.
		/// </summary>
		public static string GetValueText( this Messages.BraneNia.IeEsmState ie )
		{
			return "";
			
						 
						
			
		}

		public static string GetName( this Messages.BraneNia.IeEsmState ie )
		{
			return "ESM State";
		}
	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeContentionResolutionTimer
	{
		
		 /// <summary>
		/// Display formatting for ContentionResolutionTimer.
		/// </summary>
		public static void FormatIE(this Messages.BraneNia.IeContentionResolutionTimer ie,
			FormatData formatData,
			TextDecoderContext context )
		{
			

				
			formatData
				.AddField("Length", ie.Length );

			formatData
				.AddField("TTI count", ie.TtiCount );

			formatData
				.AddField("Timer Value", ie.TimerValue );

			formatData
				.AddField("Expired", string.Format("{0} ({1})", ie.Expired,  NORRIRA.Decoder.Text.BraneNia.Tables.TvpBooleanTable.Lookup(ie.Expired)));

				
		

			return;
		}	
	
		/// <summary>
		/// Generate value text for display.
		/// </summary>
		public static string GetValueText( this Messages.BraneNia.IeContentionResolutionTimer ie )
		{
			return "";
			
						 
						
			
		}

		public static string GetName( this Messages.BraneNia.IeContentionResolutionTimer ie )
		{
			return "Contention Resolution Timer";
		}
	}

	
	#endregion
}
