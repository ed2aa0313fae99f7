/*
 * Holds the downlink RLC entity data mode of each radio bearer as a read-only collection of
 * WcdmaRlcRadioBearerMode. Keys are mapped to list indexes through ConvertKey. IsKeyValid and
 * IsValid gate each read, and ToString renders a mode through ExtendsWcdmaRlcRadioBearerMode.
 * ToContract flattens the modes into an int array, and AsReadOnlyCollection turns such a contract
 * back into modes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
namespace NORRIRA.InformationElement
{
	public sealed partial class WcdmaRlcRadioBearerDownlinkEntityDataMode : NORRIRA.Refinement.InformationElement.InformationElement<WcdmaRlcRadioBearerDownlinkEntityDataMode, ReadOnlyCollection<WcdmaRlcRadioBearerMode>>
	{
		public override Boolean IsKeyValid(Int32 key)
		{
			// A key passes only if the base accepts it, the converted index lies in 0 to Count-1
			// and that entry is not Invalid. The short-circuiting && keeps the range check ahead
			// of the indexer, which would otherwise throw for an out-of-range index.
			return base.IsKeyValid(key) && IsKeyInRange(base.ConvertKey(key)) && IsElementValid(Value[base.ConvertKey(key)]);
		}
		public override String ToString(Int32 key, Unit unit)
		{
			// Any key or unit rejected by IsValid yields an empty string instead of a mode name.
			if (IsValid(key, unit))
			{
				return ExtendsWcdmaRlcRadioBearerMode.StringValue(Value[base.ConvertKey(key)]);
			}
			return String.Empty;
		}
		protected override InformationElementContract ToContract()
		{
			return new InformationElementContract<Int32[]>(this, ExtractArray);
		}
		private Boolean IsKeyInRange(Int32 key)
		{
			if (key >= 0)
			{
				return key < Value.Count;
			}
			return false;
		}
		private static Boolean IsElementValid(WcdmaRlcRadioBearerMode value)
		{
			return !(value == WcdmaRlcRadioBearerMode.Invalid);
		}
		/// <summary>
		/// Each mode is stored as its integer enum value in list order; for example, three modes
		/// give a three-element int array.
		/// </summary>
		private Int32[] ExtractArray()
		{
			Int32[] array = new Int32[Value.Count];
			Int32 i = 0;
			foreach (WcdmaRlcRadioBearerMode mode in Value)
			{
				array[i++] = (Int32)mode;
			}
			return array;
		}
		/// <summary>
		/// For an out-of-context contract this returns an empty collection without reading Value.
		/// The integers are cast back to modes without checking that they are defined enum values.
		/// </summary>
		private static ReadOnlyCollection<WcdmaRlcRadioBearerMode> AsReadOnlyCollection(InformationElementContract<Int32[]> channelTypes)
		{
			List<WcdmaRlcRadioBearerMode> list = new List<WcdmaRlcRadioBearerMode>();
			if (channelTypes.InContext)
			{
				list.AddRange(channelTypes.Value.Select(delegate(Int32 item)
				{
					return (WcdmaRlcRadioBearerMode)item;
				}));
			}
			return list.AsReadOnly();
		}
	}
}
