namespace NORRIRA.Decoder.Text.L3
{
	using System.Linq;
	using System.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Text.L3.Tables;
	using NORRIRA.Decoder.Messages.L3;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeNeighbourParameterSetStruct
	{
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeNeighbourParameterSetStruct ie, FormatData formatData, TextDecoderContext context )
		{ 
			if (ie.OptionalNCC != null)
			{
				formatData.AddField(@"NCC", ie.OptionalNCC.NCC);
			}
			
			
			
			
	
			formatData.AddField(@"EXC_ACC", ie.EXC_ACC);
	
			if (ie.OptionalRX_MIN != null)
			{
				formatData.AddField(@"GPRS_RXLEV_ACCESS_MIN", ie.OptionalRX_MIN.GPRS_RXLEV_ACCESS_MIN);
			}
			
			
			
	
			if (ie.OptionalRX_MAX != null)
			{
				formatData.AddField(@"GPRS_MS_TXPWR_MAX_CCH", ie.OptionalRX_MAX.GPRS_MS_TXPWR_MAX_CCH);
			}
			
			
			
			
			
	
			if (ie.OptionalPRIO != null)
			{
				formatData.AddField(@"PRIORITY_CLASS", string.Format("{0}  (0 = Lowest Priority, 7 = Highest Priority)", ie.OptionalPRIO.PRIORITY_CLASS));
			}
			
	
			if (ie.OptionalHCS != null)
			{
				formatData.AddField(@"HCS_THR", string.Format("{0} dBm", -110 + (ie.OptionalHCS.HCS_THR * 2)));
			}
			
	
			if (ie.OptionalSI13_PBCCH_LOCATION != null)
			{
				formatData.BeginIE(IeSI13_PBCCH_LOCATION_Struct.GetName(ie.OptionalSI13_PBCCH_LOCATION), IeSI13_PBCCH_LOCATION_Struct.GetValueText(ie.OptionalSI13_PBCCH_LOCATION));
				IeSI13_PBCCH_LOCATION_Struct.FormatIE(ie.OptionalSI13_PBCCH_LOCATION, formatData, context);
				formatData.EndIE();
			}
			
	
			formatData.AddField(@"GPRS_TEMPORARY_OFFSET", string.Format("({0}) {1}", ie.GPRS_TEMPORARY_OFFSET, NORRIRA.Decoder.Text.L3.Tables.GPRS_TEMPORARY_OFFSETTable.Lookup(ie.GPRS_TEMPORARY_OFFSET)));
			formatData.AddField(@"GPRS_PENALTY_TIME", string.Format("({0}) {1} seconds", ie.GPRS_PENALTY_TIME, (ie.GPRS_PENALTY_TIME + 1) * 10));
	
			string ValueText_8__ = string.Empty;
			if(ie.GPRS_RESELECT_OFFSET <= 10)
			{
				ValueText_8__ = string.Format("({0}) {1} dB", ie.GPRS_RESELECT_OFFSET, -52 + (ie.GPRS_RESELECT_OFFSET * 4));
			}
			else if(ie.GPRS_RESELECT_OFFSET <= 22)
			{
				ValueText_8__ = string.Format("({0}) {1} dB", ie.GPRS_RESELECT_OFFSET, -32 + (ie.GPRS_RESELECT_OFFSET * 2));
			}
			else
			{
				ValueText_8__ = string.Format("({0}) {1} dB", ie.GPRS_RESELECT_OFFSET, -76 + (ie.GPRS_RESELECT_OFFSET * 4));
			}
			formatData.AddField(@"GPRS_RESELECT_OFFSET", ValueText_8__);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNeighbourParameterSetStruct ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNeighbourParameterSetStruct ie)
		{
			return "NeighbourParameterSetStruct";
		}

	}
}
