/*
 * Gives each CipheringAlgorithmValue its display text through the StringValue extension method,
 * which CipheringAlgorithm.ToString uses. The text comes from a dictionary filled once by the
 * static constructor from the Messages.Default strings. StringValue never returns null: a value
 * with no entry, or an entry whose text is null, yields an empty string.
 */
using System;
using System.Collections.Generic;

namespace NORRIRA.InformationElement
{
	using Refinement;
	using DataModel;

	public static class ExtendsCipheringAlgorithmValue
	{
		/// <summary>
		/// Keyed by eighteen enum members and written only in the static constructor, so lookups
		/// share one table.
		/// </summary>
		static Dictionary<CipheringAlgorithmValue, String> CipheringAlgorithmValueStrings;

		public static String StringValue(this CipheringAlgorithmValue value)
		{
			String result = String.Empty;

			// On a miss, TryGetValue sets result to null and overwrites the initial empty string,
			// so the check below is what turns a miss into empty text.
			CipheringAlgorithmValueStrings.TryGetValue(value, out result);

			return result == null ? String.Empty : result;
		}

		static ExtendsCipheringAlgorithmValue()
		{
			// The message texts are copied in here when the type initializes. StringValue then
			// reads only this table and never Messages.Default again.
			CipheringAlgorithmValueStrings = new Dictionary<CipheringAlgorithmValue, string>(){
				{CipheringAlgorithmValue.CipherA5O1,			Messages.Default.CipherA5O1_toString},
				{CipheringAlgorithmValue.CipherA5O2,			Messages.Default.CipherA5O2_toString},
				{CipheringAlgorithmValue.CipherA5O3,			Messages.Default.CipherA5O3_toString},
				{CipheringAlgorithmValue.CipherA5O4,			Messages.Default.CipherA5O4_toString},
				{CipheringAlgorithmValue.CipherA5O5,			Messages.Default.CipherA5O5_toString},
				{CipheringAlgorithmValue.CipherA5O6,			Messages.Default.CipherA5O6_toString },
				{CipheringAlgorithmValue.CipherA5O7,			Messages.Default.CipherA5O7_toString},
				{CipheringAlgorithmValue.CipherGprsReserved,	Messages.Default.CipherGprsReserved_toString },
				{CipheringAlgorithmValue.CipherSpare,			Messages.Default.CipherSpare_toString},
				{CipheringAlgorithmValue.CipherGprsNotUsed,		Messages.Default.CipherGprsNotUsed_toString},
				{CipheringAlgorithmValue.CipherReserved,		Messages.Default.CipherReserved_toString},
				{CipheringAlgorithmValue.CipherGprsGea2,		Messages.Default.CipherGprsGea2_toString},
				{CipheringAlgorithmValue.CipherGprsGea4,		Messages.Default.CipherGprsGea4_toString},
				{CipheringAlgorithmValue.CipherGprsGea5,		Messages.Default.CipherGprsGea5_toString},
				{CipheringAlgorithmValue.CipherGprsGea7,		Messages.Default.CipherGprsGea7_toString},
				{CipheringAlgorithmValue.CipherGprsGea3,		Messages.Default.CipherGprsGea3_toString},
				{CipheringAlgorithmValue.CipherGprsGea6,		Messages.Default.CipherGprsGea6_toString},
				{CipheringAlgorithmValue.CipherGprsGea1,		Messages.Default.CipherGprsGea1_toString}
			};
		}
	}
}
