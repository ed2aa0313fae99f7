#pragma warning disable
using System.Text;
using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.BraneNia
{
#region Message Formatter Class for Gps Position Probe
	/// <summary>
	/// Message Formatter Class 
	/// </summary>


	
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	[NORRIRA.Decoder.Framework.Text.Message((IdentityRepository.MessageIdentity)8469)]
	[DisplayName("Gps Position Probe")]
public static class TvpGpsPositionProbe
{
	private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpGpsPositionProbe message, FormatData formatData, TextDecoderContext context)
	{
		if(message.TryDecodeMessage())
		{
			var formatMethods = TextUtility.GetFormatMessageMethod("", Assembly.GetExecutingAssembly());
			if(formatMethods != null)
			{
				formatMethods.Invoke(null, new object[] { message, formatData, context });
			}
			if(null != message.OptionalIE0OK)
			{
				formatData.AddField("Latitude", string.Format("{0}", NORRIRA.Decoder.Messages.SharedUtility.Ieee754.Convert32BitToFloatingPoint(message.OptionalIE0OK.Latitude)));
				formatData.AddField("Longitude", string.Format("{0}", NORRIRA.Decoder.Messages.SharedUtility.Ieee754.Convert32BitToFloatingPoint(message.OptionalIE0OK.Longitude)));
				formatData.AddField("Altitude", string.Format("{0}", NORRIRA.Decoder.Messages.SharedUtility.Ieee754.Convert32BitToFloatingPoint(message.OptionalIE0OK.Altitude)));
				formatData.AddField("Speed", string.Format("{0}", NORRIRA.Decoder.Messages.SharedUtility.Ieee754.Convert32BitToFloatingPoint(message.OptionalIE0OK.Speed)));
				formatData.AddField("No of satellites", message.OptionalIE0OK.NoOfSatellites);
				var fixQuality = string.Empty;
				if(0x20 == message.OptionalIE0OK.FixQuality)
				{
				   fixQuality = "No Position Fix";
				}
				else
				{
				   fixQuality = string.Format("{0}", message.OptionalIE0OK.FixQuality);
				}
				formatData.AddField("Fix Quality", fixQuality);
				formatData.AddField("Year", string.Format("{0}", message.OptionalIE0OK.Year));
				formatData.AddField("Month", string.Format("{0}", message.OptionalIE0OK.Month));
				formatData.AddField("Day", string.Format("{0}", message.OptionalIE0OK.Day));
				formatData.AddField("Hour", string.Format("{0}", message.OptionalIE0OK.Hour));
				formatData.AddField("Minute", string.Format("{0}", message.OptionalIE0OK.Minute));
				formatData.AddField("Second", string.Format("{0}", message.OptionalIE0OK.Second));
				formatData.AddField("Hundredth of a second", string.Format("{0}", message.OptionalIE0OK.HundredthOfASecond));
				formatData.AddField("Magnetic Heading", string.Format("{0}", message.OptionalIE0OK.MagneticHeading));
				formatData.AddField("PDOP", message.OptionalIE0OK.PDOP);
				formatData.AddField("HDOP", message.OptionalIE0OK.HDOP);
				formatData.AddField("VDOP", message.OptionalIE0OK.VDOP);
			}
			if(null != message.OptionalNoGpsFound)
			{
				formatData.BeginIE("No Gps Fix", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(message.OptionalNoGpsFound));
				NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(message.OptionalNoGpsFound, formatData, context);
				formatData.EndIE();
			}
		}
	}
	/// <summary>
	/// Message Formatter for Gps Position Probe
	/// </summary>
	/// <param name="message">The message item considered for decoding.</param>
	/// <param name="formatData">Contains the Formatted data</param>
	/// <param name="context">The Decoder Context 'TextDecoderContext'</param>
	/// <returns>'true' if formatting is done for the message, else 'false'.</returns>
	public static bool FormatMessage(Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context)
	{
		bool messageMapped = false;
		var typedItem = message as NORRIRA.Decoder.Messages.BraneNia.TvpGpsPositionProbe;
		if(typedItem != null)
		{
			FormatMessage(typedItem, formatData, context);
			messageMapped = true;
		}
		return messageMapped;
	}
}

#endregion

}
