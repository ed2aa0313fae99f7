/*
 * Extension methods that turn radio-state and channel enum values into display text or yes/no
 * answers by looking them up in tables. Each static constructor fills its table once, before the
 * first call on its class, and the tables are only read afterwards. Values missing from a table
 * yield an empty string or false rather than an exception.
 */
namespace NORRIRA.Business
{
	using System;
	using System.Collections.Generic;

	public static class ExtendsEvdoSearcherStateValue
	{
		private static Dictionary<EvdoSearcherStateValue, string> evdoSearcherStateValueStrings;

		public static string StringValue(this EvdoSearcherStateValue value)
		{
			var result = string.Empty;
			// TryGetValue leaves result null when the value has no entry, so the null check below
			// turns any unmapped state into an empty string.
			evdoSearcherStateValueStrings.TryGetValue(value, out result);
			if (result == null)
			{
				return string.Empty;
			}

			return result;
		}

		static ExtendsEvdoSearcherStateValue()
		{
			var dictionary = new Dictionary<EvdoSearcherStateValue, string>();
			dictionary.Add(EvdoSearcherStateValue.Start, "Start");
			dictionary.Add(EvdoSearcherStateValue.Acquisition, "Acquisition");
			dictionary.Add(EvdoSearcherStateValue.Synchronization, "Synchronization");
			dictionary.Add(EvdoSearcherStateValue.Idle, "Idle");
			// The suspended, broadcast and Ofs variants share the text of their base state, so
			// StringValue cannot tell them apart; the Traffic variants below are merged the same
			// way.
			dictionary.Add(EvdoSearcherStateValue.IdleSuspended, "Idle");
			dictionary.Add(EvdoSearcherStateValue.IdleBroadcast, "Idle");
			dictionary.Add(EvdoSearcherStateValue.IdleOfs, "Idle");
			dictionary.Add(EvdoSearcherStateValue.BroadcastAccess, "Broadcast Access");
			dictionary.Add(EvdoSearcherStateValue.Sleep, "Sleep");
			dictionary.Add(EvdoSearcherStateValue.Reacquisition, "Reacquisition");
			dictionary.Add(EvdoSearcherStateValue.Traffic, "Traffic");
			dictionary.Add(EvdoSearcherStateValue.TrafficSuspended, "Traffic");
			dictionary.Add(EvdoSearcherStateValue.TrafficOfs, "Traffic");

			evdoSearcherStateValueStrings = dictionary;
		}
	}
	public static class GsmChannelModeValueExtension
	{
		static HashSet<GsmChannelModeValue> m_validAmrCodecs;

		public static bool IsChannelModeAmr(this GsmChannelModeValue value)
		{
			return m_validAmrCodecs.Contains(value);
		}

		static GsmChannelModeValueExtension()
		{
			var validSet = new HashSet<GsmChannelModeValue>();
			validSet.Add(GsmChannelModeValue.SpeechFullRateOrHalfRatev3);
			validSet.Add(GsmChannelModeValue.SpeechFullRateOrHalfRatev4);
			validSet.Add(GsmChannelModeValue.SpeechFullRateOrHalfRatev5);
			validSet.Add(GsmChannelModeValue.SpeechFullRateOrHalfRatev6);

			m_validAmrCodecs = validSet;
		}
	}
	public static class GsmChannelTypeValueExtension
	{
		static HashSet<GsmChannelTypeValue> m_fullRate;

		/// <summary>
		/// Only TchhAcchs counts as half rate; a value that is neither this nor in the full-rate
		/// set is reported as neither half nor full rate.
		/// </summary>
		public static bool IsHalfRate(this GsmChannelTypeValue value)
		{
			return value == GsmChannelTypeValue.TchhAcchs;
		}

		public static bool IsFullRate(this GsmChannelTypeValue value)
		{
			return m_fullRate.Contains(value);
		}

		static GsmChannelTypeValueExtension()
		{
			var validSet = new HashSet<GsmChannelTypeValue>();
			validSet.Add(GsmChannelTypeValue.TchfFacchfSacchf);
			validSet.Add(GsmChannelTypeValue.TchfFacchfSacchm);
			validSet.Add(GsmChannelTypeValue.BidirectionalTchfSacchm);
			validSet.Add(GsmChannelTypeValue.UnidirectionalTchfdSacchmd);

			m_fullRate = validSet;
		}
	}
}
