namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    
    /// <summary>
	/// Text decoding for GPS_TOW_Assist
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeGPS_TOW_Assist
	{
		/// <summary>
		/// Formats the IE into human readable text.
		/// </summary>
		/// <param name="ie">The IE to be formatted.</param>
		/// <param name="formatData">Format data structure to be filled.</param>
		/// <param name="context">Current text decoding context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGPS_TOW_Assist ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("satID", IeSatID.GetValueText(ie.satID));
			IeSatID.FormatIE(ie.satID, formatData, context);
			formatData.EndIE();
			StringBuilder _BitStringArray_tlm_MessageText = new StringBuilder();
			
			if (ie._BitStringArray_tlm_Message != null)
			{
			    foreach (var value in ie._BitStringArray_tlm_Message)
				{
				    _BitStringArray_tlm_MessageText.Append(String.Format("{0}", value));
				}
			}
			
			string _BitStringArray_tlm_MessageFullText = _BitStringArray_tlm_MessageText.ToString();
			//Add leaf or array field
			{
				string _innerValue = string.Empty;
				
				if (ie._BitStringArray_tlm_Message != null)
				{
					formatData.BeginArray("tlm-Message", _BitStringArray_tlm_MessageFullText);

					foreach (var arrayElement in ie._BitStringArray_tlm_Message)
					{
						_innerValue = String.Format("{0}", arrayElement);
						formatData.BeginArrayItem(_innerValue);
						//Nothing to do
						formatData.EndArrayItem(); 
					}
					
					formatData.EndArray();
				}
			}
			
			StringBuilder _BitStringArray_tlm_ReservedText = new StringBuilder();
			
			if (ie._BitStringArray_tlm_Reserved != null)
			{
			    foreach (var value in ie._BitStringArray_tlm_Reserved)
				{
				    _BitStringArray_tlm_ReservedText.Append(String.Format("{0}", value));
				}
			}
			
			string _BitStringArray_tlm_ReservedFullText = _BitStringArray_tlm_ReservedText.ToString();
			//Add leaf or array field
			{
				string _innerValue = string.Empty;
				
				if (ie._BitStringArray_tlm_Reserved != null)
				{
					formatData.BeginArray("tlm-Reserved", _BitStringArray_tlm_ReservedFullText);

					foreach (var arrayElement in ie._BitStringArray_tlm_Reserved)
					{
						_innerValue = String.Format("{0}", arrayElement);
						formatData.BeginArrayItem(_innerValue);
						//Nothing to do
						formatData.EndArrayItem(); 
					}
					
					formatData.EndArray();
				}
			}
			
			{
				string _innerValue = string.Empty;
				if (ie.alert == 0)
				{
					_innerValue = "False";
				}
				else 
				{
					_innerValue = "True";
				}
				formatData.AddField("alert", _innerValue);
			}
			{
				string _innerValue = string.Empty;
				if (ie.antiSpoof == 0)
				{
					_innerValue = "False";
				}
				else 
				{
					_innerValue = "True";
				}
				formatData.AddField("antiSpoof", _innerValue);
			}
		}
		
		/// <summary>
		/// Returns a single text string of the value.
		/// </summary>
		/// <param name="ie">The IE to be evaluated.</param>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGPS_TOW_Assist ie)
		{
			return string.Empty;
		}
		
		/// <summary>
		/// Gets the name of this IE.
		/// </summary>
		/// <param name="ie">The IE to be evaluated.</param>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGPS_TOW_Assist ie)
		{
			return "GPS_TOW_Assist";
		}
	}
}
