namespace NORRIRA.Decoder.Text.L3
{
	using System.Text;
	using System.CodeDom.Compiler;

	using NORRIRA.Decoder.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages;
	using NORRIRA.Decoder.Messages.L3;

	#region IE
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_RadioAccessCapabilityComp
	{
		/// <summary>
		///  FormatIE
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityComp ie, FormatData formatData, TextDecoderContext context) // UE-RadioAccessCapabilityComp
		{

			#region totalAM-RLCMemoryExceeds10kB
			string tmpString1 = string.Empty;

			if (ie.totalAM_RLCMemoryExceeds10kB == 0)
			{
				tmpString1 = "False";
			}
			else
			{
				tmpString1 = "True";
			}

			formatData.AddField("totalAM-RLCMemoryExceeds10kB", tmpString1);
			#endregion

			#region rf-CapabilityComp
			formatData.BeginIE("rf-CapabilityComp", IeRF_CapabilityComp.GetValueText(ie.rf_CapabilityComp));
			ie.rf_CapabilityComp.FormatIE(formatData, context); // RF-CapabilityComp
			formatData.EndIE();
			#endregion
		}

		/// <summary>
		///  GetValueText
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityComp ie) // UE-RadioAccessCapabilityComp
		{
			return string.Empty;
		}

		/// <summary>
		///  GetName
		/// </summary>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityComp ie) // UE-RadioAccessCapabilityComp
		{
			return "UE_RadioAccessCapabilityComp";
		}
	}
	#endregion
}
