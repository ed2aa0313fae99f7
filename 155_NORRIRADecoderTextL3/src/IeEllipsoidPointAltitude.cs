namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    
    /// <summary>
	/// Text decoding for EllipsoidPointAltitude
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeEllipsoidPointAltitude
	{
		/// <summary>
		/// Formats the IE into human readable text.
		/// </summary>
		/// <param name="ie">The IE to be formatted.</param>
		/// <param name="formatData">Format data structure to be filled.</param>
		/// <param name="context">Current text decoding context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEllipsoidPointAltitude ie, FormatData formatData, TextDecoderContext context)
		{
			string _localenumvalue = String.Empty;
			if (ie.latitudeSign == 0)
			{
				_localenumvalue = "north";
			}
			else if (ie.latitudeSign == 1)
			{
				_localenumvalue = "south";
			}
			else
			{
				_localenumvalue = "ERROR Unknown enum";
			}
			formatData.AddField("latitudeSign", _localenumvalue);
			formatData.AddField("latitude", ie.latitude);
			formatData.AddField("longitude", ie.longitude);
			string _localenumvalue_5 = String.Empty;
			if (ie.altitudeDirection == 0)
			{
				_localenumvalue_5 = "height";
			}
			else if (ie.altitudeDirection == 1)
			{
				_localenumvalue_5 = "depth";
			}
			else
			{
				_localenumvalue_5 = "ERROR Unknown enum";
			}
			formatData.AddField("altitudeDirection", _localenumvalue_5);
			formatData.AddField("altitude", ie.altitude);
		}
		
		/// <summary>
		/// Returns a single text string of the value.
		/// </summary>
		/// <param name="ie">The IE to be evaluated.</param>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEllipsoidPointAltitude ie)
		{
			return string.Empty;
		}
		
		/// <summary>
		/// Gets the name of this IE.
		/// </summary>
		/// <param name="ie">The IE to be evaluated.</param>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEllipsoidPointAltitude ie)
		{
			return "EllipsoidPointAltitude";
		}
	}
}
