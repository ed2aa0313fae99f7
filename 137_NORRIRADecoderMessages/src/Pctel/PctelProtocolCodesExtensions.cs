namespace NORRIRA.Decoder.Messages.Pctel
{
	using System.Collections.Generic;
	using NORRIRA.IdentityRepository;


	/// <summary>
	/// Provides method(s) for <see cref="PctelProtocolCodes"/> type.
	/// </summary>
	public static partial class PctelProtocolCodesExtensions
	{
		#region Fields

		/// <summary>
		/// Filled once in the static constructor and only read afterwards; it holds no entry for
		/// Wifi.
		/// </summary>
		private static readonly Dictionary<PctelProtocolCodes, RadioTechnology> ProtocolCodesToRadioTechnology;

		#endregion  // Fields ~~


		#region Instance methods

		/// <summary>
		/// Converts a <see cref="PctelProtocolCodes"/> value to a
		/// <see cref="RadioTechnology"/> value.
		/// </summary>
		/// <param name="value">The protocol code to convert.</param>
		/// <returns>
		/// The <see cref="RadioTechnology"/> represented by the specified code.
		/// </returns>
		public static RadioTechnology ToRadioTechnology(this PctelProtocolCodes value)
		{
			RadioTechnology result;

			// The returned flag is ignored. A code with no entry, such as Wifi or an undefined
			// cast value, yields default(RadioTechnology), whose underlying value is 0, instead of
			// throwing.
			ProtocolCodesToRadioTechnology.TryGetValue(value, out result);
			return result;
		}

		/// <summary>
		/// Determines whether the specified value uniquely identifies a CDMA-based
		/// radio technology.
		/// </summary>
		/// <param name="value">The protocol code to examine.</param>
		/// <returns>
		/// <b>true</b> if <paramref name="value"/> identifies a CDMA-based radio
		/// technology; <b>false</b> if <paramref name="value"/> does not identify
		/// a CDMA-based radio technology.
		/// </returns>
		public static bool IsCdma(this PctelProtocolCodes value)
		{
			// Only these three codes count as CDMA; Is136 returns false.
			return
				(value == PctelProtocolCodes.Is95)    ||
				(value == PctelProtocolCodes.Is2000)  ||
				(value == PctelProtocolCodes.Is856Evdo);
		}

		/// <summary>
		/// Determines whether the specified value uniquely identifies an LTE-based
		/// radio technology.
		/// </summary>
		/// <param name="value">The protocol code to examine.</param>
		/// <returns>
		/// <b>true</b> if <paramref name="value"/> identifies an LTE-based radio
		/// technology; <b>false</b> if <paramref name="value"/> does not identify
		/// an LTE-based radio technology.
		/// </returns>
		public static bool IsLte(this PctelProtocolCodes value)
		{
			// Both Lte and Tdlte count; Wimax and TdScdma return false.
			return
				(value == PctelProtocolCodes.Lte)  ||
				(value == PctelProtocolCodes.Tdlte);
		}

		/// <summary>
		/// Determines whether the specified value uniquely identifies a WCDMA-based
		/// radio technology.
		/// </summary>
		/// <param name="value">The protocol code to examine.</param>
		/// <returns>
		/// <b>true</b> if <paramref name="value"/> identifies a WCDMA-based radio
		/// technology; <b>false</b> otherwise.
		/// </returns>
		public static bool IsWcdma(this PctelProtocolCodes value)
		{
			return (value == PctelProtocolCodes.Wcdma3Gpp);
		}


		#endregion  // Instance methods ~~


		#region Class constructors

		static PctelProtocolCodesExtensions()
		{
			// Built in a local and assigned last, so the field is never seen half-filled. A
			// duplicate key makes Add throw, which fails type initialization on first use.
			var dictionary = new Dictionary<PctelProtocolCodes, RadioTechnology>();
			dictionary.Add(PctelProtocolCodes.Gsm,						RadioTechnology.Gsm);
			dictionary.Add(PctelProtocolCodes.Is136,					RadioTechnology.Is136);
			dictionary.Add(PctelProtocolCodes.Is95,						RadioTechnology.Is95);
			dictionary.Add(PctelProtocolCodes.Is2000,					RadioTechnology.Is2000);
			dictionary.Add(PctelProtocolCodes.Is856Evdo,				RadioTechnology.Is856Evdo);
			// The iDen code maps to Dispatch, not to a like-named member.
			dictionary.Add(PctelProtocolCodes.iDen,						RadioTechnology.Dispatch);
			dictionary.Add(PctelProtocolCodes.TdScdma,					RadioTechnology.TdScdma);
			dictionary.Add(PctelProtocolCodes.Wimax,					RadioTechnology.Wimax);
			dictionary.Add(PctelProtocolCodes.Lte,						RadioTechnology.Lte);
			dictionary.Add(PctelProtocolCodes.Tdlte,					RadioTechnology.Tdlte);
			dictionary.Add(PctelProtocolCodes.Wcdma3Gpp,				RadioTechnology.Wcdma);
			ProtocolCodesToRadioTechnology = dictionary;
		}

		#endregion  // Class constructors ~~
	}
}
