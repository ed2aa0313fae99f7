#pragma warning disable 1591
#pragma warning disable 1587
#pragma warning disable 1570
#pragma warning disable 1574
#pragma warning disable 1584
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.OnDeviceAbm;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.Data;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.OnDeviceAbm.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Sip;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.OnDeviceAbm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeAbmConfigurationPerRat
	{
		/// <summary>
		/// Prints value and unit fields of the Information Element.
		/// </summary>
		/// <param name="ie">The decoded Information Element.</param>
		/// <param name="formatData">Helper class for nested formatting.</param>
		/// <param name="context">The decoder context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.OnDeviceAbm.IeAbmConfigurationPerRat ie, FormatData formatData, TextDecoderContext context)
		{
			string GetValue;
			{
				// line 177 "OnDeviceAbm.MD"
				{
				GetValue = string.Format("{0}", AbmRadioAccessTechnologyTable.Lookup(ie.Rat));
				formatData.AddField("Rat",GetValue);
				}
				// line 178 "OnDeviceAbm.MD"
				{
				formatData.AddField("Packet Size",ie.PacketSize);
				}
				// line 179 "OnDeviceAbm.MD"
				{
				formatData.AddField("Number Of Packets",ie.NumberOfPackets);
				}
				// line 176 "OnDeviceAbm.MD"
				{
				formatData.AddField("Packet Interval",ie.PacketInterval);
				}
				// line 180 "OnDeviceAbm.MD"
				{
				formatData.AddField("Measurement Interval",ie.MeasurementInterval);
				}
			}
		}
		
		/// <summary>
		/// Returns a string representation of the value and unit fields of the Information Element.
		/// </summary>
		/// <param name="ie">The decoded Information Element.</param>
		/// <returns>String representation of the value and unit fields of the Information Element.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.OnDeviceAbm.IeAbmConfigurationPerRat ie)
		{
			return string.Empty;
		}
		
		/// <summary>
		/// Returns the name of the Information Element.
		/// </summary>
		/// <param name="ie">The decoded Information Element.</param>
		/// <returns>The name of the Information Element.</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.OnDeviceAbm.IeAbmConfigurationPerRat ie)
		{
			return "ABM Configuration Per RAT";
		}
	}
}
