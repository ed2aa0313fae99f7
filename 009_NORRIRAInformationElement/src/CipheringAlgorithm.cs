/*
 * A byte-valued ciphering algorithm element. An invalid element gives null as a number and empty
 * text; a valid one gives its byte, or the display text of its State.
 */
using System;

namespace NORRIRA.InformationElement
{
	using Refinement;
	using Refinement.InformationElement;
	using DataModel;

	public sealed partial class CipheringAlgorithm :
		InformationElement<CipheringAlgorithm, byte>
	{
		public override int? ToInt32(int key, Unit unit)
		{
			return IsValid() ? (int?)Value : null;
		}

		public override String ToString(int key, Unit unit)
		{
			String text = String.Empty;

			if (IsValid())
			{
				text = ExtendsCipheringAlgorithmValue.StringValue(State);

				if (String.IsNullOrEmpty(text))
				{
					text = String.Empty;
				}
			}

			return text;
		}

		/// <summary>
		/// A byte that is not defined in CipheringAlgorithmValue reads as CipherReserved, so
		/// ToString still finds text for it.
		/// </summary>
		public CipheringAlgorithmValue State { get { return Enum.IsDefined(typeof(CipheringAlgorithmValue), (int)Value) ? (CipheringAlgorithmValue)Value : CipheringAlgorithmValue.CipherReserved; } }
	}
}
