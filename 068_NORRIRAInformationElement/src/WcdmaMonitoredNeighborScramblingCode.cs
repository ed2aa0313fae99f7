/*
 * Holds the ordered WCDMA scrambling codes as one information element, returns single codes by
 * key, and converts the list to and from a nullable-short contract. A composer remembers the last
 * element it sent and sends a new one only when the codes change or context is lost. The singleton
 * descriptor rebuilds elements from contracts and declares the 0 to 511 range with no unit.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using PropertyAccessorType = NORRIRA.Domain.Refinement.PropertyAccessorType;

namespace NORRIRA.InformationElement
{
	///<summary>
	///Represents monitored neighbor scrambling codes for WCDMA (monitored active + monitored set).
	///</summary>
	public sealed partial class WcdmaMonitoredNeighborScramblingCode : InformationElement<WcdmaMonitoredNeighborScramblingCode, ReadOnlyCollection<ScramblingCode>>
	{
		/// <summary>
		/// The checks short-circuit in order, so the indexer is reached only after both the base
		/// check and the range check have passed.
		/// </summary>
		public override bool IsKeyValid(int key)
		{
			return base.IsKeyValid(key)
			       && IsKeyInRange(key)
			       && IsElementValid(Value[ConvertKey(key)]);
		}

		/// <summary>
		/// Null covers both a rejected key or unit and a stored code that has no numeric value;
		/// otherwise the short widens to int without loss.
		/// </summary>
		public override int? ToInt32(int key, Unit unit)
		{
			if (!IsValid(key, unit))
				return null;

			short? value = Value[ConvertKey(key)].ToInt16();

			return value.HasValue ? value.Value : default(int?);
		}

		public override string ToString(int key, Unit unit)
		{
			return IsValid(key, unit) ? Value[ConvertKey(key)].ToString() : string.Empty;
		}

		protected override InformationElementContract ToContract()
		{
			return new InformationElementContract<short?[]>(this, ExtractArray);
		}

		private bool IsKeyInRange(int key)
		{
			// Keys run from 1 to Value.Count: with three codes, keys 1 to 3 pass and 0 or 4 fail,
			// and an empty list accepts no key.
			return key > 0 && key <= Value.Count;
		}

		private static bool IsElementValid(ScramblingCode sc)
		{
			return sc.IsValid;
		}

		private static ReadOnlyCollection<ScramblingCode> AsReadOnlyCollection(
			InformationElementContract<short?[]> contract)
		{
			// Null entries become ScramblingCode.InvalidValue, so length and order match the
			// contract: {12, null} gives a code built from 12, then an invalid code.
			List<ScramblingCode> scramblingCodes =
				contract.Value.Select(value =>
					value.HasValue
						? new ScramblingCode(value.Value, false)
						: ScramblingCode.InvalidValue).ToList();

			return scramblingCodes.AsReadOnly();
		}
		
		private short?[] ExtractArray()
		{
			// One ToInt16 result per code, in list order, which is the reverse of
			// AsReadOnlyCollection.
			return Value.Select(value => value.ToInt16()).ToArray();
		}
	}

	[ComposesInformationElement(InformationElementIdentity.WcdmaMonitoredNeighborScramblingCode)]
	public abstract class WcdmaMonitoredNeighborScramblingCodeComposer : Composer
	{
		private WcdmaMonitoredNeighborScramblingCode _latestWcdmaMonitoredNeighborScramblingCode;
		protected void CreateIfChanged(UtcTime utcTime, IEnumerable<ScramblingCode> value)
		{
			// Skips sending only when the latest element passes IsNotNullAndInContext and matches
			// the incoming codes element by element in order. The same codes in a different order
			// count as a change and produce a new element.
			if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaMonitoredNeighborScramblingCode) && LatestWcdmaMonitoredNeighborScramblingCode.Value.SequenceEqual(value))				
				return;

			LatestWcdmaMonitoredNeighborScramblingCode = new WcdmaMonitoredNeighborScramblingCode(utcTime, ProviderInstanceIdentity, value);
			Send(LatestWcdmaMonitoredNeighborScramblingCode);
		}

		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// Sends only while the latest element passes IsNotNullAndInContext. If the code-less
			// replacement fails that check, repeated calls send nothing more.
			if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaMonitoredNeighborScramblingCode))
				return;

			LatestWcdmaMonitoredNeighborScramblingCode = new WcdmaMonitoredNeighborScramblingCode(utcTime, ProviderInstanceIdentity);
			Send(LatestWcdmaMonitoredNeighborScramblingCode);
		}

		protected WcdmaMonitoredNeighborScramblingCode LatestWcdmaMonitoredNeighborScramblingCode
		{
			get { return _latestWcdmaMonitoredNeighborScramblingCode; }
			private set { _latestWcdmaMonitoredNeighborScramblingCode = value; }
		}
	}

	//<summary>
	//Represents metadata for monitored neighbor scrambling code information for WCDMA (monitored active + monitored set).
	//</summary>
	[Description(InformationElementIdentity.WcdmaMonitoredNeighborScramblingCode)]
	[Group(GroupCategory.F3)]
	[MiscCategory(MiscCategory.RawDataVisible)]
	[RadioTechnology(RadioTechnology.Wcdma)]
	[MeasurementCategory(MeasurementCategory.Signaling)]
	[ContractType(typeof(InformationElementContract<short?[]>))]
	[MultiplePropertyAccessor(PropertyAccessorType.Run, InformationElementDimensionIdentity.ScramblingCode)]
	public sealed partial class WcdmaMonitoredNeighborScramblingCodeDescriptor : ConcreteInformationElementDescriptor<short>
	{
		private static readonly WcdmaMonitoredNeighborScramblingCodeDescriptor OneAndOnlyInstance = new WcdmaMonitoredNeighborScramblingCodeDescriptor();
		///<summary>
		///Gets one and only instance of this descriptor.
		///</summary>
		public static WcdmaMonitoredNeighborScramblingCodeDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}

		protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
		{
			// Only an InformationElementContract<short?[]> is accepted here; any other contract
			// type throws InvalidCastException.
			return new WcdmaMonitoredNeighborScramblingCode((InformationElementContract<short?[]>)informationElementContract);
		}

		protected override void OnAddUnits()
		{
			// Uses the same 0..511 bounds as OnPrepareUnit. Changing one without the other makes
			// the declared and prepared ranges disagree.
			Add(Unit.None, (short)0, (short)511);
		}

		/// <summary>
		/// See <see cref="ConcreteInformationElementDescriptor{T}.OnPrepareUnit"/>.
		/// </summary>
		protected override void OnPrepareUnit(UnitDescriptor<short> unitDescriptor)
		{
			unitDescriptor.ValueRange.Set((short)0, (short)511);
		}
	}
}
