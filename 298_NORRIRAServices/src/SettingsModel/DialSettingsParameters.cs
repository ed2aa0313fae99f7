/*
 * Exposes dial settings as typed properties over the base parameter store, keyed by resource
 * display names. On set, each property stores a primitive (the number's Content string, or an
 * enum's int value) and converts it back on get. When the executer label equals the default label,
 * the codec getter returns None instead of the stored value. The rate getters fall back both for
 * that label and whenever the codec is None.
 */
using NORRIRA.Configuration.SettingsModel;
using NORRIRA.ServiceModel.SettingsModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Business;
using NORRIRA.Services.Properties;

namespace NORRIRA.Services.SettingsModel
{
	public class DialSettingsParameters : BaseServiceSettingsParameters
	{
		/// <summary>
		/// The numbers a dial treats as emergency calls (the on-device driver, 036, sends the device's E911 dial key
		/// event for them): 911 and, as the plain telephone emergency number, 112 (guess).
		/// </summary>
		public static class CallParameters
		{
			public const string E911Number = "911";

			public const string POTSNumber = "112";
		}

		public PhoneNumber PhoneNumber
		{
			get
			{ 
				return GetValue<string, PhoneNumber>(s => new PhoneNumber(s), Resources.strTelephoneNumberDisplayName); }
			set
			{ SetValue(value, v => v.Content, Resources.strTelephoneNumberDisplayName); }
		}
		public VoipCodecs Codecs
		{
			get
			{
				// The default executer reports no codec here. Each rate getter also checks the
				// label itself, so it falls back for that label as well.
				if (IsDefaultExecuter) return VoipCodecs.None;
				return GetEnumValue<int, VoipCodecs>(Resources.strCodingAlgorithmDisplayName);
			}
			set
			{
				SetValue(value, v => (int)v, Resources.strCodingAlgorithmDisplayName);
			}
		}
		public bool IsDefaultExecuter
		{
			get
			{ return ExecuterLabel == Resources.strDefaultExecuterLabel; }
		}
		public VoipCodecRateNarrowband CodecRatesNarrowband
		{
			get
			{ if (IsDefaultExecuter || Codecs == VoipCodecs.None) return VoipCodecRateNarrowband.Default;
				return GetEnumValue<int, VoipCodecRateNarrowband>(Resources.strCodecRateNarrowbandDisplayName); }
			set
			{
				SetValue(value, v => (int)value, Resources.strCodecRateNarrowbandDisplayName);
			}
		}
		public bool IsNarrowband
		{
			// True only for a non-default label with AMRNB selected; it compares the label inline
			// rather than calling IsDefaultExecuter.
			get { return ExecuterLabel == Resources.strDefaultExecuterLabel ? false : Codecs == VoipCodecs.AMRNB; }
		}

		public VoipCodecRateWideBand CodecRatesWideBand
		{
			get
			{
				if (IsDefaultExecuter || Codecs == VoipCodecs.None) return VoipCodecRateWideBand.Default;
				return GetEnumValue<int, VoipCodecRateWideBand>(Resources.strCodecRateWideBandDisplayName);
			}
			set { SetValue(value, v => (int)v, Resources.strCodecRateWideBandDisplayName); }
		}

		public bool IsWideBand
		{
			get { return ExecuterLabel == Resources.strDefaultExecuterLabel ? false : Codecs == VoipCodecs.AMRWB; }
		}

        public VoipCodecRateEvrcB CodecRatesEvrcB
        {
            get
            {
                // EVRC-B falls back to None rather than to Default, unlike the narrowband and
                // wideband rates.
                if (IsDefaultExecuter || Codecs == VoipCodecs.None)
                return VoipCodecRateEvrcB.None;
                return GetEnumValue<int, VoipCodecRateEvrcB>(Resources.strCodecRateEvrcBDisplayName);
            }
            set { SetValue(value, v => (int)v, Resources.strCodecRateEvrcBDisplayName); }
        }

		public bool IsEvrcB
		{
			// Reads Codecs, which already yields None for the default label, so no separate label
			// check is made here.
			get { return Codecs == VoipCodecs.EvrcB; }
		}

        public bool IsDefaultCallType
        {
            // Makes the same label comparison as IsDefaultExecuter, under a second name.
            get { return ExecuterLabel == Resources.strDefaultExecuterLabel; }
        }
	}
}
