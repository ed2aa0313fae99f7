namespace NORRIRA.Decoder.Text.L3
{
	using System.Linq;
	using System.Text;
	using System.CodeDom.Compiler;

	using NORRIRA.Decoder.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages;
	using NORRIRA.Decoder.Messages.L3;

	#region IE
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRF_Capability
	{
		/// <summary>
		///  FormatIE
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRF_Capability ie, FormatData formatData, TextDecoderContext context) // RF-Capability
		{

			#region fddRF-Capability
			if (ie.OptionalfddRF_Capability != null)
			{
				#region ue-PowerClass
				formatData.BeginIE("ue-PowerClass", IeUE_PowerClass.GetValueText(ie.OptionalfddRF_Capability.ue_PowerClass));
				ie.OptionalfddRF_Capability.ue_PowerClass.FormatIE(formatData, context); // UE-PowerClass
				formatData.EndIE();
				#endregion

				#region txRxFrequencySeparation
				string tmpString1 = string.Empty;
				tmpString1 = string.Format("{0}", Tables.TxRxFrequencySeparationTable.Lookup(ie.OptionalfddRF_Capability.txRxFrequencySeparation));

				formatData.AddField("txRxFrequencySeparation", tmpString1);
				#endregion
			}
			#endregion

			#region tddRF-Capability
			if (ie.OptionaltddRF_Capability != null)
			{
				#region ue-PowerClass
				formatData.BeginIE("ue-PowerClass", IeUE_PowerClass.GetValueText(ie.OptionaltddRF_Capability.ue_PowerClass));
				ie.OptionaltddRF_Capability.ue_PowerClass.FormatIE(formatData, context); // UE-PowerClass
				formatData.EndIE();
				#endregion

				#region radioFrequencyTDDBandList
				string tmpString2 = string.Empty;
				tmpString2 = string.Format("{0}", Tables.RadioFrequencyBandTDDListTable.Lookup(ie.OptionaltddRF_Capability.radioFrequencyTDDBandList));

				formatData.AddField("radioFrequencyTDDBandList", tmpString2);
				#endregion

				#region chipRateCapability
				string tmpString3 = string.Empty;
				tmpString3 = string.Format("{0}", Tables.ChipRateCapabilityTable.Lookup(ie.OptionaltddRF_Capability.chipRateCapability));

				formatData.AddField("chipRateCapability", tmpString3);
				#endregion
			}
			#endregion
		}

		/// <summary>
		///  GetValueText
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRF_Capability ie) // RF-Capability
		{
			return string.Empty;
		}

		/// <summary>
		///  GetName
		/// </summary>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRF_Capability ie) // RF-Capability
		{
			return "RF_Capability";
		}
	}
	#endregion
}
