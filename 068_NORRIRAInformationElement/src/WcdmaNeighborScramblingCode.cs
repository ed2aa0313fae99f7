namespace NORRIRA.InformationElement
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Linq;
	using NORRIRA.Business;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Domain.Refinement.Contract;
	using NORRIRA.DataModel;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.Refinement.InformationElement;

	/// <summary>
	/// The WCDMA neighbor scrambling codes.
	/// </summary>
	public sealed partial class WcdmaNeighborScramblingCode :
		InformationElement<WcdmaNeighborScramblingCode, ReadOnlyCollection<ScramblingCode>>
	{
		/// <summary>
		/// Determines if the key is a valid index in the collection.
		/// </summary>
		/// <param name="key">The index to verify.</param>
		/// <returns>
		/// True: The key is valid and within range.
		/// False: Otherwise.
		/// </returns>
		public override bool IsKeyValid(int key)
		{
			// Out-of-range keys stop here before the indexer runs. In-range keys still fail when
			// the stored code is not valid.
			if (base.IsKeyValid(key) && this.IsKeyInRange(key))
			{
				return IsElementValid(this.Value[base.ConvertKey(key)]);
			}

			return false;
		}

		/// <summary>
		/// Refines the value as a nullable signed integer using the provided unit.
		/// </summary>
		/// <param name="key">The producer index of the scrambling code.</param>
		/// <param name="unit">The unit to get the scrambling code value.</param>
		/// <returns>
		/// The scrambling code as a nullable signed 32-bit integer value or
		/// the <c>null</c> value if the unit is not supported or the value is not
		/// available for the specified unit.
		/// </returns>
		/// <remarks>
		/// The unit parameter is currently not used; the method always convert the
		/// internal stored value to an Int32.
		/// </remarks>
		public override int? ToInt32(int key, Unit unit)
		{
			// The result is null when the key or unit fails validation. Otherwise the short is
			// widened to int without changing its value.
			short? value = this.IsValid(key, unit) ?
				this.Value[base.ConvertKey(key)].ToInt16() : null;

			if (!value.HasValue)
			{
				return null;
			}

			return value;
		}

		/// <summary>
		/// Gets a string representation of the value for the provided unit.
		/// </summary>
		/// <param name="key">The producer index of the scrambling code.</param>
		/// <param name="unit">The unit to get the relevant string representation.</param>
		/// <returns>
		/// A string representing the value if the invariants are fulfilled and the
		/// provided unit is legal and otherwise <see cref="string.Empty"/>.
		/// </returns>
		public override string ToString(int key, Unit unit)
		{
			if (!this.IsValid(key, unit))
			{
				return string.Empty;
			}

			return this.Value[base.ConvertKey(key)].ToString();
		}

		/// <summary>
		/// Creates the contract for the information element.
		/// </summary>
		/// <returns>An object containing the serializable values of the object.</returns>
		/// <remarks>
		/// Never return <c>null</c>, always return a valid information element contract
		/// for the object even when the object state defines an invalid record.
		/// </remarks>
		protected override InformationElementContract ToContract()
		{
			return
				new InformationElementContract<short?[]>(this, this.ExtractArray);
		}

		/// <summary>
		/// Validity is decided by the ScramblingCode itself.
		/// </summary>
		private static bool IsElementValid(ScramblingCode sc)
		{
			return sc.IsValid;
		}

		/// <summary>
		/// Key 0 and negative keys fail before conversion. The upper bound compares the converted
		/// key with Count.
		/// </summary>
		private bool IsKeyInRange(int key)
		{
			if (key < 1)
			{
				return false;
			}

			return this.ConvertKey(key) < this.Value.Count;
		}

		private static ReadOnlyCollection<ScramblingCode> AsReadOnlyCollection(
			InformationElementContract<short?[]> contract)
		{
			// Null entries become ScramblingCode.InvalidValue. The list keeps one entry per array
			// element, so the keys stay aligned with the array.
			List<ScramblingCode> codes = contract.Value.Select(
				value =>
				{
					if (!value.HasValue)
					{
						return ScramblingCode.InvalidValue;
					}
					else
					{
						return new ScramblingCode(value.Value, false);
					}
				}).ToList();

			return codes.AsReadOnly();
		}

		/// <summary>
		/// This is the reverse of AsReadOnlyCollection: one array slot per code, in the same order.
		/// </summary>
		private short?[] ExtractArray()
		{
			return
				this.Value.Select(value => value.ToInt16()).ToArray();
		}
	}
}
