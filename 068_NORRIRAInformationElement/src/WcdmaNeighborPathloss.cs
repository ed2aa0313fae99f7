namespace NORRIRA.InformationElement
{
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Globalization;
	using System.Linq;
	using NORRIRA.Business;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Domain.Refinement.Contract;
	using NORRIRA.DataModel;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.Refinement.InformationElement;

	/// <summary>
	/// The <see cref="WcdmaNeighborPathloss"/> refines a collection of pathloss values
	/// used for each WCDMA neighbor.
	/// </summary>
	public sealed partial class WcdmaNeighborPathloss :
		InformationElement<WcdmaNeighborPathloss, ReadOnlyCollection<byte>>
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
			// The key must pass both the base check and the range check before it is converted and
			// used to index the collection.
			if (base.IsKeyValid(key) && IsKeyInRange(key))
			{
				// A key that is in range still reports invalid when the stored pathloss is below
				// 30.
				return IsElementValid(this.Value[base.ConvertKey(key)]);
			}

			return false;
		}

		/// <summary>
		/// Refines the value as a nullable signed integer using the provided unit.
		/// </summary>
		/// <param name="key">The index of the neighbor.</param>
		/// <param name="unit">The unit to get the pathloss value.</param>
		/// <returns>
		/// The pathloss as a nullable signed 32-bit integer value or
		/// the <c>null</c> value if the unit is not supported or the value is not
		/// available for the specified unit.
		/// </returns>
		/// <remarks>
		/// The unit parameter is currently not used; the method always convert the
		/// internal stored value to int.
		/// </remarks>
		public override int? ToInt32(int key, Unit unit)
		{
			if (!this.IsValid(key, unit))
			{
				return null;
			}

			// Widening from byte keeps the value unchanged, so the result lies within 0 to 255.
			return (int)this.Value[base.ConvertKey(key)];
		}

		/// <summary>
		/// Gets a string representation of the value for the provided unit.
		/// </summary>
		/// <param name="key">The index of the neighbor.</param>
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

			// The invariant culture keeps the digits the same whatever the thread culture is.
			return this.Value[base.ConvertKey(key)].ToString(CultureInfo.InvariantCulture);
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
				new InformationElementContract<byte[]>(this, this.ExtractArray);
		}

		/// <summary>
		/// The accepted range is 30 to 254 inclusive. For example, 29 and 255 are rejected, while 30
		/// and 254 are accepted.
		/// </summary>
		private static bool IsElementValid(byte pathloss)
		{
			return pathloss >= 30 && pathloss < 255;
		}

		/// <summary>
		/// Keys run from 1 to Count. With three values, keys 1, 2 and 3 pass and keys 0 and 4 fail.
		/// An empty collection accepts no key.
		/// </summary>
		private bool IsKeyInRange(int key)
		{
			return key > 0 && key <= this.Value.Count;
		}

		/// <summary>
		/// An out-of-context contract yields an empty collection, and its Value is never read.
		/// </summary>
		private static ReadOnlyCollection<byte> AsReadOnlyCollection(
			InformationElementContract<byte[]> values)
		{
			List<byte> list = new List<byte>();

			if (values.InContext)
			{
				list.AddRange(values.Value);
			}

			return list.AsReadOnly();
		}

		/// <summary>
		/// An empty collection is serialized as a zero-length array rather than null.
		/// </summary>
		private byte[] ExtractArray()
		{
			if (this.Value.Count > 0)
			{
				return this.Value.ToArray();
			}

			return new byte[0];
		}
	}
}
