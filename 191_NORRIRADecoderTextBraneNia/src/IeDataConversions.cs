
namespace NORRIRA.Decoder.Text.BraneNia
{
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Text.SharedUtility;
	using NORRIRA.Decoder.Messages.BraneNia;

	using NORRIRA.Decoder.Text.BraneNia.Tables;
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRbMappingItem
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeRbMappingItem ie, FormatData formatData, TextDecoderContext context)
		{
			if ( null != ie.OptionalContainsData )
			{
				string s = string.Empty;
	
	
	
				if ( 0 == ie.OptionalContainsData.RbId )
				{
					s = "0";
				}
				else if ( 33 > ie.OptionalContainsData.RbId )
				{
					s = string.Format( "{0}", ie.OptionalContainsData.RbId );
				}
				else
				{
					s = string.Format( "{0}", ie.OptionalContainsData.RbId - 32 );
				}
	
				formatData.AddField( "RadioBearerIdentity" , s );
				formatData.AddField( "RlcModeType" , string.Format( "{0} ({1})", ie.OptionalContainsData.RlcMode, RrcRlcModeTable.Lookup( ie.OptionalContainsData.RlcMode ) ) );

				formatData.AddField( "Direction" , string.Format( "{0} ({1})", ie.OptionalContainsData.Direction, TVPDirectionTypeTable.Lookup( ie.OptionalContainsData.Direction ) ) );


				string tLDLIDsType = string.Empty;
				if(ie.OptionalContainsData.Type == 0)
				{
					tLDLIDsType = "logical";
				}
				else
				{
					tLDLIDsType = "transport";
				}
			
				formatData.AddField( "NumTrChULDLIds" , tLDLIDsType );
			
				string logicalChannelId = string.Empty;

				if ( 16 > ie.OptionalContainsData.LogicalChannelId )
				{
					logicalChannelId = string.Format("{0}", ie.OptionalContainsData.LogicalChannelId );
				}
				else if ( ( 16 < ie.OptionalContainsData.LogicalChannelId ) && ( 32 > ie.OptionalContainsData.LogicalChannelId ) )
				{
					logicalChannelId = string.Format("{0} ({1})", ie.OptionalContainsData.LogicalChannelId , ie.OptionalContainsData.LogicalChannelId - 16);
				}
				else
				{
					logicalChannelId = string.Format("{0}",ie.OptionalContainsData.LogicalChannelId);	
				}

				formatData.AddField( "LogicalChannelId" , logicalChannelId);

			
				s = string.Empty;
				if ( ( 0 < ie.OptionalContainsData.MacdFlowIdEnum ) && ( ie.OptionalContainsData.MacdFlowIdEnum < 9 ) )
				{
					s = string.Format("{0}", ie.OptionalContainsData.MacdFlowIdEnum - 1 );
				}
				else
				{
					s = "NONE";
				}

				formatData.AddField( "MacdFlowId" , s);

				if ( 9 > ie.OptionalContainsData.UlPriority )
				{
					s = string.Format("{0}", ie.OptionalContainsData.UlPriority);
				}
				else
				{
					s = "NONE";
				}
				formatData.AddField( "UlPriority" , s );

				s = string.Empty;

				const int startDch = 33;

				if (ie.OptionalContainsData.TransportChannelId == 33)
				{
					s = "NONE";
				}
				else if (ie.OptionalContainsData.TransportChannelId < startDch)
				{
					s = string.Format("{0} (Fach)", ie.OptionalContainsData.TransportChannelId);
				}
				else
				{
					if ( ie.OptionalContainsData.TransportChannelId < 66 )
					{
						s = string.Format("{0} (Dch)", ie.OptionalContainsData.TransportChannelId-startDch );
					}
					else if ((ie.OptionalContainsData.TransportChannelId >= 66 ) && ( ie.OptionalContainsData.TransportChannelId < 130 ) )
					{
						// E-DCH = 66
						s = string.Format("{0} (E-Dch)",ie.OptionalContainsData.TransportChannelId-66);
					}
					else
					{
						s = "NONE";
					}
				}

				formatData.AddField( "TransportChannelId" , s );

				formatData.AddField( "ChannelType" , string.Format( "{0} ({1})", ie.OptionalContainsData.ChannelType, TvpRrcChannelTypeTable.Lookup( ie.OptionalContainsData.ChannelType ) ) );
			}
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeRbMappingItem ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeRbMappingItem ie)
		{
			return "TVP RbMappingItem";
		}
	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTransportChannelDescriptionEulHsInfo
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTransportChannelDescriptionEulHsInfo ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField( "MacdFlowId" , ie.MacdFlowId );
			formatData.AddField( "PowerOffset" , ie.PowerOffset );
			formatData.AddField( "MaximumNumberOfRetransmissions" , ie.MaximumNumberOfRetransmissions );
			formatData.AddField( "Multiplexing" , ie.MultiplexingList );

			formatData.AddField( "TransmissionGrantType" , string.Format( "{0} ({1})", ie.TransmissionGrantType, TransmissionGrantTypeEulTable.Lookup( ie.TransmissionGrantType ) ) );

			if (null != ie.OptionalNonScheduledTransmission)
			{
				formatData.AddField( "TwoMsHarqProcessAllocation" , ie.OptionalNonScheduledTransmission.TwoMsHarqProcessAllocation);
				formatData.AddField( "MaximumNumberOfScheduledMacePduBits" , ie.OptionalNonScheduledTransmission.MaxMacePduContentSize);
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTransportChannelDescriptionEulHsInfo ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTransportChannelDescriptionEulHsInfo ie)
		{
			return "Sony Transport Channel Description EUL HSInfo";
		}
	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTransportChannelDescr
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTransportChannelDescr ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField( "ChannelType" , string.Format( "{0} ({1})", ie.TypeDirection, TVPChannelDirTypeTable.Lookup( ie.TypeDirection ) ) );

			string s = string.Empty;
			if ( 33 > ie.TrChId )
			{
				s = string.Format("{0}", ie.TrChId);
			}
			else
			{
				s = "NONE";
			}

			formatData.AddField( "TransportChannelId" , s );
			formatData.AddField( "ChCoding" , string.Format( "{0} ({1})", ie.ChCoding, TVPChCodingTypeTable.Lookup( ie.ChCoding ) ) );
			formatData.AddField( "TTI" , string.Format( "{0} ({1})", ie.TTI, TVPTTITransportChTypeTable.Lookup( ie.TTI ) ) );

			formatData.AddField( "CRC" , string.Format( "{0} ({1})", ie.CRCSize, TVPCRCSizeTable.Lookup( ie.CRCSize ) ) );

			
			string dlbLerTarget = string.Empty;
			if ( 64 > ie.DLBLERTarget )
			{
				dlbLerTarget = string.Format( "{0}", ( ie.DLBLERTarget / 10.0 ) );
			}
			else
			{
				dlbLerTarget = "NONE";
			}

			formatData.AddField( "DLBLERTarget" , dlbLerTarget );
			formatData.AddField( "NumberOfTfs" , ie.TFSListLength );

			if ( null != ie.TFSList )
			{
				formatData.BeginArray( "TFSList" , string.Empty );
				foreach ( NORRIRA.Decoder.Messages.BraneNia.IeTransportChannelDescr.TFSListElement arrayElement in ie.TFSList )
				{
					formatData.BeginArrayItem( string.Empty );
					formatData.AddField( "BlockNo" , arrayElement.BlockNo );
					formatData.AddField( "BlockSize" , arrayElement.BlockSize );
					formatData.EndArrayItem();
	
				}
	
				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTransportChannelDescr ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTransportChannelDescr ie)
		{
			return "TVP_Trcher";
		}
	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRadioLink
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeRadioLink ie, FormatData formatData, TextDecoderContext context)
		{
			if ( null != ie.OptionalContainsIeData )
			{
				formatData.AddField( "UARFCN" , ie.OptionalContainsIeData.UARFCN );

				formatData.AddField( "CPICHSC" , ie.OptionalContainsIeData.SC );
				formatData.AddField( "DpchFrameOffset" , ie.OptionalContainsIeData.DpchFrameOffset );

				formatData.AddField( "SecondaryCpichSc" , ie.OptionalContainsIeData.SecondaryCpichSc == 16 ? Vocabulary.GetString( "VC9590") : string.Format( "{0}", ie.OptionalContainsIeData.SecondaryCpichSc ) );
				formatData.AddField( "SecondaryCpichChanCode", ie.OptionalContainsIeData.SecondaryCpichChanCode == 256 ? Vocabulary.GetString("VC9590") : string.Format( "{0}", ie.OptionalContainsIeData.SecondaryCpichChanCode ) );
				formatData.AddField( "TpcCombIndex" , ie.OptionalContainsIeData.TpcCombIndex );

				string servingHsDschRl = string.Empty;
				if ( 0 != ie.OptionalContainsIeData.ServingHsDschRl )
				{
					servingHsDschRl = string.Format( "{0}", Vocabulary.GetString( "VC52320" ) );
				}
				else
				{
					servingHsDschRl = TvpBooleanTable.Lookup( 0 );
				}

				formatData.AddField( "ServingHsDschRl" , servingHsDschRl );

				string servingEdchRl = string.Empty;
				if ( 0 != ie.OptionalContainsIeData.ServingEDCHRL )
				{
					servingEdchRl = Vocabulary.GetString( "VC52320" );
				}
				else
				{
					servingEdchRl = TvpBooleanTable.Lookup( 0 );
				}
				formatData.AddField( "ServingEDCHRL" , servingEdchRl );


				string closedLoopTimingAdjustmentMode = string.Empty;
				if ( 1 >= ie.OptionalContainsIeData.ClosedLoopTimingAdjustmentMode )
				{
					closedLoopTimingAdjustmentMode = string.Format( "{0}", ie.OptionalContainsIeData.ClosedLoopTimingAdjustmentMode + 1 );
				}
				else
				{
					closedLoopTimingAdjustmentMode = Vocabulary.GetString( "VC31747" );
				}

				formatData.AddField( "ClosedLoopTimingAdjustmentMode" , closedLoopTimingAdjustmentMode );
				formatData.AddField( "SsdtCellIdentity" , string.Format( "{0} ({1})", ie.OptionalContainsIeData.SsdtCellIdentity, SsdtCellIdentityTypeTable.Lookup( ie.OptionalContainsIeData.SsdtCellIdentity ) ) );

				if ( null != ie.OptionalContainsIeData.OptionalCONTAINSDATA )
				{
					if ( null != ie.OptionalContainsIeData.OptionalCONTAINSDATA.ChannelisationCode )
					{
						formatData.BeginArray( "ChannelisationCode" , string.Empty );
						foreach ( NORRIRA.Decoder.Messages.BraneNia.IeRadioLink.TagContainsIeData.TagCONTAINSDATA.ChannelisationCodeElement arrayElement in ie.OptionalContainsIeData.OptionalCONTAINSDATA.ChannelisationCode )
						{
							formatData.BeginArrayItem( string.Empty );
							formatData.AddField( "ChannelisationCode" , arrayElement.ChannelisationCode );

						    formatData.AddField( "SecondaryScramblingCode" , arrayElement.SecondaryScramblingCode );

							string secondaryScramblingCodeValid = string.Empty;
							if ( 0 == arrayElement.SecondaryScramblingCodeValid )
							{
								secondaryScramblingCodeValid = TvpBooleanTable.Lookup( 0 );
							}
							else
							{
								secondaryScramblingCodeValid = string.Format( "{0}", Vocabulary.GetString( "VC52320" ) );
							}

							formatData.AddField( "SecondaryScramblingCodeValid" , secondaryScramblingCodeValid );

							string scramblingCodeChangeValid = string.Empty;
							if ( 0 == arrayElement.ScramblingCodeChangeValid )
							{
								scramblingCodeChangeValid = string.Format( "{0}", arrayElement.ScramblingCodeChangeValid );
							}
							else
							{
								scramblingCodeChangeValid = "NONE";
							}

							formatData.AddField( "ScramblingCodeChangeValid" , scramblingCodeChangeValid );

							string scramblingCodeChange = string.Empty;
							if ( 0 == arrayElement.ScramblingCodeChange )
							{
								scramblingCodeChange = string.Format( "{0} ({1})", arrayElement.ScramblingCodeChange, Vocabulary.GetString( "VC9590") );
							}
							else
							{
								scramblingCodeChange = string.Format( "{0} ({1})", arrayElement.ScramblingCodeChange, Vocabulary.GetString( "VC52320") );
							}

							formatData.AddField( "ScramblingCodeChange" , scramblingCodeChange );


	
							formatData.EndArrayItem();
						}
	
						formatData.EndArray();
					}
				}

			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeRadioLink ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeRadioLink ie)
		{
			return "Sony RadioLink";
		}
	}
}
