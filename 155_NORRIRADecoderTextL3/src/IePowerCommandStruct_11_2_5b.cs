namespace NORRIRA.Decoder.Text.L3
{
	using System.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Text.L3.Tables;
	using NORRIRA.Decoder.Messages.L3;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IePowerCommandStruct_11_2_5b
	{
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IePowerCommandStruct_11_2_5b ie, FormatData formatData, TextDecoderContext context )
		{ 
			if (ie.OptionalnormalPowerControl != null)
			{
				formatData.BeginIE(@"Normal Power Control", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalnormalPowerControl));
				NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalnormalPowerControl, formatData, context);
				formatData.EndIE();
			}
			
			if (ie.OptionalFPC_EPC != null)
			{
				if (ie.OptionalFPC_EPC.OptionalfpcInUse != null)
				{
					formatData.BeginIE(@"FPC in use", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalFPC_EPC.OptionalfpcInUse));
					NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalFPC_EPC.OptionalfpcInUse, formatData, context);
					formatData.EndIE();
				}
				
				if (ie.OptionalFPC_EPC.OptionalepcInUse != null)
				{
					formatData.BeginIE(@"EPC in use", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalFPC_EPC.OptionalepcInUse));
					NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalFPC_EPC.OptionalepcInUse, formatData, context);
					formatData.EndIE();
				}
			}
	
			formatData.AddField(@"Power Control Level", ie.powerLevel);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePowerCommandStruct_11_2_5b ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IePowerCommandStruct_11_2_5b ie)
		{
			return "Power Command";
		}

	}
}
