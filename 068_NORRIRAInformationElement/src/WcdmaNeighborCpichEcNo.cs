/*
 * Stores a list of Ec/No values as one information element, returns single values by key in a
 * requested unit, and converts the list to and from a nullable-double contract held in decibels.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Represents the monitored set CPICH Ec/No given by the active pilot and monitored set cells.
	/// </summary>
	public sealed partial class WcdmaNeighborCpichEcNo : InformationElement<WcdmaNeighborCpichEcNo, ReadOnlyCollection<EcNo>>
	{
		//<inheritdoc />
		public override bool IsKeyValid(int key)
		{
			if (!base.IsKeyValid(key) || !IsKeyInRange(key))
				return false;

			// Reached only for keys from 1 to Value.Count; a null element counts as invalid
			// instead of throwing.
			return IsElementValid(Value[ConvertKey(key)]);
		}

		//<inheritdoc />
		public override double? ToDouble(int key, Unit unit)
		{
			if (!IsValid(key, unit))
				return null;

			return Value[ConvertKey(key)].ToDouble(unit);
		}

		//<inheritdoc />
		public override string ToString(int key, Unit unit)
		{
			if (!IsValid(key, unit))
				return string.Empty;

			return Value[ConvertKey(key)].ToString(unit);
		}

		//<inheritdoc />
		protected override InformationElementContract ToContract()
		{
			return new InformationElementContract<double?[]>(this, ExtractArray);
		}

		private static ReadOnlyCollection<EcNo> AsReadOnlyCollection(InformationElementContract<double?[]> contract)
		{
			// Contract values are read as decibels, matching ExtractArray, so a round trip keeps
			// each number. Null entries become EcNo.InvalidValue.
			List<EcNo> values =	contract.Value.Select(value=>
				value.HasValue
					? new EcNo(value.Value, Unit.Decibel)
					: EcNo.InvalidValue).ToList();

			return values.AsReadOnly();
		}

		private double?[] ExtractArray()
		{
			return Value.Select(value => value.ToDouble(Unit.Decibel)).ToArray();
		}

		private static bool IsElementValid(EcNo value)
		{
			return value == null ? false : value.IsValid;
		}

		private bool IsKeyInRange(int key)
		{
			return key > 0 && key <= Value.Count;
		}
	}
}
