namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    
    /// <summary>
	/// Text decoding for TGP_Sequence_r10
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeTGP_Sequence_r10
	{
		/// <summary>
		/// Formats the IE into human readable text.
		/// </summary>
		/// <param name="ie">The IE to be formatted.</param>
		/// <param name="formatData">Format data structure to be filled.</param>
		/// <param name="context">Current text decoding context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTGP_Sequence_r10 ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("tgpsi", IeTGPSI.GetValueText(ie.tgpsi));
			IeTGPSI.FormatIE(ie.tgpsi, formatData, context);
			formatData.EndIE();
			//Add enum field
			{
				string _innerEnumValue = string.Empty;
				
				if (ie._choice_2 == 0)
				{
					_innerEnumValue = "activate";
				}
				else if (ie._choice_2 == 1)
				{
					_innerEnumValue = "deactivate";
				}
				else
				{
					_innerEnumValue = "ERROR Unknown choice";
				}
				formatData.AddField("tgps-Status", _innerEnumValue);
				if(ie.Optionalactivatetgcfn != null)
				{
					formatData.BeginIE("tgcfn", IeTGCFN.GetValueText(ie.Optionalactivatetgcfn));
					IeTGCFN.FormatIE(ie.Optionalactivatetgcfn, formatData, context);
					formatData.EndIE();
				}
			}
			if(ie.Optionaltgps_ConfigurationParams != null)
			{
				formatData.BeginIE("tgps-ConfigurationParams", IeTGPS_ConfigurationParams_r10.GetValueText(ie.Optionaltgps_ConfigurationParams));
				IeTGPS_ConfigurationParams_r10.FormatIE(ie.Optionaltgps_ConfigurationParams, formatData, context);
				formatData.EndIE();
			}
		}
		
		/// <summary>
		/// Returns a single text string of the value.
		/// </summary>
		/// <param name="ie">The IE to be evaluated.</param>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTGP_Sequence_r10 ie)
		{
			return string.Empty;
		}
		
		/// <summary>
		/// Gets the name of this IE.
		/// </summary>
		/// <param name="ie">The IE to be evaluated.</param>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTGP_Sequence_r10 ie)
		{
			return "TGP_Sequence_r10";
		}
	}
}
