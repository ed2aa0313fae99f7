/*
 * Declares the WCDMA monitored neighbor UARFCN element, with a range of 0 to 16383 and no unit,
 * and rebuilds elements from nullable-short contracts. The composer keeps the last element it
 * sent. It uses ListComparer to send a new one only when the channel list changes, and sends a
 * value-less element when context is lost.
 */
using System.Collections.Generic;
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
	/// <summary>
	/// Represents the metadata records which define the WCDMA information element.
	/// </summary>
	[Description(InformationElementIdentity.WcdmaMonitoredNeighborUarfcn)]
	[Group(GroupCategory.F3)]
	[MiscCategory(MiscCategory.RawDataVisible)]
	[RadioTechnology(RadioTechnology.Wcdma)]
	[MeasurementCategory(MeasurementCategory.Signaling)]
	[ContractType(typeof(InformationElementContract<short?[]>))]
	[MultiplePropertyAccessor(PropertyAccessorType.Run, InformationElementDimensionIdentity.ScramblingCode)]
	public sealed partial class WcdmaMonitoredNeighborUarfcnDescriptor : ConcreteInformationElementDescriptor<short>
	{
		private static readonly WcdmaMonitoredNeighborUarfcnDescriptor OneAndOnlyInstance = new WcdmaMonitoredNeighborUarfcnDescriptor();

		/// <summary>
		/// Gets one and only instance of this descriptor.
		/// </summary>
		public static WcdmaMonitoredNeighborUarfcnDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}

		protected override void OnAddUnits()
		{
			// Matches the bounds set in OnPrepareUnit; edit the two together so the declared and
			// prepared ranges stay equal.
			Add(Unit.None, (short)0, (short)16383);
		}

		/// <summary>
		/// See <see cref="ConcreteInformationElementDescriptor{T}.OnPrepareUnit"/>.
		/// </summary>
		protected override void OnPrepareUnit(UnitDescriptor<short> unitDescriptor)
		{
			unitDescriptor.ValueRange.Set((short)0, (short)16383);
		}

		protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
		{
			// Any contract other than InformationElementContract<short?[]> throws
			// InvalidCastException here.
			return new WcdmaMonitoredNeighborUarfcn((InformationElementContract<short?[]>)informationElementContract);
		}
	}

	[ComposesInformationElement(InformationElementIdentity.WcdmaMonitoredNeighborUarfcn)]
	public abstract class WcdmaMonitoredNeighborUarfcnComposer : Composer
	{
		/// <summary>
		/// Baseline for change detection; only the two create methods replace it.
		/// </summary>
		private WcdmaMonitoredNeighborUarfcn _latestWcdmaMonitoredNeighborUarfcn;

		protected void CreateIfChanged(UtcTime utcTime, IEnumerable<Uarfcn> value)
		{
			// Sends when there is no in-context latest element, or when CompareEnumerables returns
			// a nonzero result for the stored and incoming lists. The comparer is not called when
			// the first test already decides.
			if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaMonitoredNeighborUarfcn)
			    || ListComparer.CompareEnumerables(LatestWcdmaMonitoredNeighborUarfcn.Value, value) != 0)
			{
				LatestWcdmaMonitoredNeighborUarfcn = new WcdmaMonitoredNeighborUarfcn(utcTime,
					ProviderInstanceIdentity, value);
				Send(LatestWcdmaMonitoredNeighborUarfcn);
			}
		}

		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// Acts only while the latest element passes IsNotNullAndInContext, so out-of-context
			// calls stop repeating once the stored element fails that check.
			if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaMonitoredNeighborUarfcn))
			{
				LatestWcdmaMonitoredNeighborUarfcn = new WcdmaMonitoredNeighborUarfcn(utcTime,
					ProviderInstanceIdentity);

				Send(LatestWcdmaMonitoredNeighborUarfcn);
			}
		}

		protected WcdmaMonitoredNeighborUarfcn LatestWcdmaMonitoredNeighborUarfcn
		{
			get 
			{ 
				return _latestWcdmaMonitoredNeighborUarfcn;
			}
			private set 
			{
				_latestWcdmaMonitoredNeighborUarfcn = value;
			}
		}
	}
}
