/*
 * Stores one byte identifier per downlink radio bearer, using byte.MaxValue as the marker for an
 * invalid entry. Keys are converted to list indexes with ConvertKey. After checking IsValid,
 * ToInt32 and ToString read the byte, returning null or an empty string otherwise. The byte values
 * travel as a byte array contract in both directions.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
namespace NORRIRA.InformationElement
{
	public sealed partial class WcdmaRlcRadioBearerDownlinkId : NORRIRA.Refinement.InformationElement.InformationElement<WcdmaRlcRadioBearerDownlinkId, ReadOnlyCollection<Byte>>
	{
		/// <summary>
		/// Valid only if the base accepts the key, the converted index is within the list and the
		/// entry is not 255. The order keeps the indexer from running on an out-of-range index.
		/// </summary>
		public override Boolean IsKeyValid(Int32 key)
		{
			return base.IsKeyValid(key) && IsKeyInRange(base.ConvertKey(key)) && IsElementValid(Value[base.ConvertKey(key)]);
		}
		/// <summary>
		/// Widens the stored byte to an int; for example, a stored 12 gives 12, and a key or unit
		/// rejected by IsValid gives null.
		/// </summary>
		public override Nullable<Int32> ToInt32(Int32 key, Unit unit)
		{
			if (!IsValid(key, unit))
			{
				return null;
			}
			return new Nullable<Int32>(Value[base.ConvertKey(key)]);
		}
		public override String ToString(Int32 key, Unit unit)
		{
			if (!IsValid(key, unit))
			{
				return String.Empty;
			}
			// Invariant culture keeps the text as plain digits, such as "12", on any system
			// locale.
			return Value[base.ConvertKey(key)].ToString(CultureInfo.InvariantCulture);
		}
		protected override InformationElementContract ToContract()
		{
			return new InformationElementContract<Byte[]>(this, ExtractArray);
		}
		private Boolean IsKeyInRange(Int32 key)
		{
			if (key >= 0)
			{
				return key < Value.Count;
			}
			return false;
		}
		/// <summary>
		/// Only 255 is rejected, so 0 through 254 count as identifiers.
		/// </summary>
		private static Boolean IsElementValid(Byte value)
		{
			return value != byte.MaxValue;
		}
		private Byte[] ExtractArray()
		{
			Byte[] array = new Byte[Value.Count];
			Int32 i = 0;
			foreach (Byte b in Value)
			{
				array[i++] = b;
			}
			return array;
		}
		/// <summary>
		/// An out-of-context contract yields an empty collection. Otherwise the bytes are copied
		/// into a new list, so later changes to the contract array do not reach the collection.
		/// </summary>
		private static ReadOnlyCollection<Byte> AsReadOnlyCollection(InformationElementContract<Byte[]> channelTypes)
		{
			List<Byte> list = new List<Byte>();
			if (channelTypes.InContext)
			{
				list.AddRange(channelTypes.Value);
			}
			return list.AsReadOnly();
		}
	}
}
