namespace NORRIRA.Decoder.Text.L3
{
	using System.Linq;
	using System.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Text.L3.Tables;
	using NORRIRA.Decoder.Messages.L3;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IePacketUplinkAssignment_TimeslotAllocation
	{
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IePacketUplinkAssignment_TimeslotAllocation ie, FormatData formatData, TextDecoderContext context )
		{ 
			if (ie.OptionalALPHA != null)
			{
				formatData.AddField(@"ALPHA", string.Format("({0}) {1}", ie.OptionalALPHA.ALPHA, NORRIRA.Decoder.Text.L3.Tables.AlphaTable.Lookup(ie.OptionalALPHA.ALPHA)));
			}
			
			string USFArray_ElementText = string.Empty;
			if (ie.USFArray != null)
			{
				formatData.BeginArray(@"Timeslot Allocation", string.Empty);
				foreach (NORRIRA.Decoder.Messages.L3.IePacketUplinkAssignment_TimeslotAllocation.USFArrayElement USFArray_Element in ie.USFArray)
				{
					formatData.BeginArrayItem(USFArray_ElementText);
					if (USFArray_Element.OptionalUSED != null)
					{
						formatData.AddField(@"USF", USFArray_Element.OptionalUSED.USF);
						if (USFArray_Element.OptionalUSED.OptionalGAMMA != null)
						{
							formatData.AddField(@"GAMMA", string.Format("{0} dB", USFArray_Element.OptionalUSED.OptionalGAMMA.GAMMA * 2));
						}
						
					}
					
					formatData.EndArrayItem();
				}	
				formatData.EndArray();
			}	
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePacketUplinkAssignment_TimeslotAllocation ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IePacketUplinkAssignment_TimeslotAllocation ie)
		{
			return "PacketUplinkAssignment_TimeslotAllocation";
		}

	}
}
