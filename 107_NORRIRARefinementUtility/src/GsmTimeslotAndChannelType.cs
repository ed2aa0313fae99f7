namespace NORRIRA.Refinement.Utility
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using NORRIRA.Business;

	/// <summary>
	/// This class contains information required to part a channel description IE.
	/// </summary>
	public class GsmTimeslotAndChannelType
	{
		/// <summary>
		/// Maps the channeltype list to string
		/// </summary>
		private static Dictionary<GsmChannelTypeValue, string> m_channelTypeToString;

		/// <summary>
		/// Maps the channel string to channelType
		/// </summary>
		private static Dictionary<byte, GsmChannelTypeValue> m_channelTypeLookup;

		/// <summary>
		/// Initializes a new instance of the <see cref="GsmTimeslotAndChannelType"/> class.
		/// </summary>
		/// <param name="timeslot">The timeslot.</param>
		/// <param name="timeslotChannelType">Type of the timeslot channel.</param>
		public GsmTimeslotAndChannelType(byte timeslot, GsmChannelTypeValue timeslotChannelType)
		{
			this.Timeslot = timeslot;
			this.ChannelType = timeslotChannelType;
		}

		/// <summary>
		/// Gets the timeslot.
		/// </summary>
		public byte Timeslot { get; private set; }

		/// <summary>
		/// Gets timeslot channel type.
		/// </summary>
		public GsmChannelTypeValue ChannelType { get; private set; }

		/// <summary>
		/// Gets the channel type as byte.
		/// </summary>
		public byte ChannelTypeAsByte
		{
			get
			{
				return (byte)this.ChannelType;
			}
		}

		/// <summary>
		/// Converts to string.
		/// </summary>
		/// <param name="channelType">Type of the channel.</param>
		/// <returns>String representation of channel</returns>
		public static string ToString(GsmChannelTypeValue channelType)
		{
			#pragma warning disable 1591
			if (m_channelTypeToString.ContainsKey(channelType))
			{
				return m_channelTypeToString[channelType];
			}

			return string.Empty;

			#pragma warning restore 1591
		}

		/// <summary>
		/// Converts the channel type.
		/// </summary>
		/// <param name="channelType">Type of the channel.</param>
		/// <returns>ChannelType</returns>
		public static GsmChannelTypeValue ConvertChannelType(byte channelType)
		{
			#pragma warning disable 1591
			GsmChannelTypeValue channelValue;
			if (m_channelTypeLookup.TryGetValue(channelType, out channelValue))
			{
				return channelValue;
			}

			return GsmChannelTypeValue.Invalid;

			#pragma warning restore 1591
		}

		/// <summary>
		/// Initializes static members of the <see cref="GsmTimeslotAndChannelType"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "Needs to be done in the static constructor because of null object creation.")]
		static GsmTimeslotAndChannelType()
		{
			m_channelTypeToString = new Dictionary<GsmChannelTypeValue, string>();

			#pragma warning disable 1591
			m_channelTypeToString.Add(GsmChannelTypeValue.SdcchOnCcch, "SDCCH-4 + SACCH-4");
			m_channelTypeToString.Add(GsmChannelTypeValue.TchH, "TCH Half Rate");
			m_channelTypeToString.Add(GsmChannelTypeValue.TchF, "TCH Full Rate");
			m_channelTypeToString.Add(GsmChannelTypeValue.SdcchOnSacch, "SDCCH-8 + SACCH-8");
			m_channelTypeToString.Add(GsmChannelTypeValue.PdtchSacch, "PDTCH + SACCH (PS)");
			m_channelTypeToString.Add(GsmChannelTypeValue.TchFacch, "TCH Full Rate");
			m_channelTypeToString.Add(GsmChannelTypeValue.TchHalf, "TCH Half Rate");
			m_channelTypeToString.Add(GsmChannelTypeValue.PdtchSacch2, "PDTCH + SACCH (PS)");
			m_channelTypeToString.Add(GsmChannelTypeValue.PdtchSacch4, "PDTCH + SACCH (PS)");
			m_channelTypeToString.Add(GsmChannelTypeValue.Unknown, "<not set>");
			m_channelTypeToString.Add(GsmChannelTypeValue.Invalid, "<not set>");

			m_channelTypeLookup = new Dictionary<byte, GsmChannelTypeValue>();
			m_channelTypeLookup.Add(1, GsmChannelTypeValue.TchH);
			m_channelTypeLookup.Add(2, GsmChannelTypeValue.TchF);
			m_channelTypeLookup.Add(4, GsmChannelTypeValue.SdcchOnSacch);
			m_channelTypeLookup.Add(8, GsmChannelTypeValue.PdtchSacch);
			m_channelTypeLookup.Add(16, GsmChannelTypeValue.SdcchOnCcch);
			m_channelTypeLookup.Add(24, GsmChannelTypeValue.SdcchOnCcch);
			m_channelTypeLookup.Add(28, GsmChannelTypeValue.SdcchOnCcch);

			#pragma warning restore 1591
		}
	}
}
