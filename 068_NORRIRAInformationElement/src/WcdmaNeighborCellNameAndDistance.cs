/*
 * Publishes two WCDMA neighbor elements, cell names and cell distances, through one composer built
 * on CellNameAndDistanceComposerBase with a cell file handler and a position manager. Each element
 * has its own latest copy, change check and out-of-context method, so names and distances are sent
 * independently. The name descriptor is a singleton that turns string-array contracts into
 * WcdmaNeighborCellName elements.
 */
using System.Collections.Generic;
using NORRIRA.Domain.CellFileHandler;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Business.Positioning;
using NORRIRA.InformationElement.ComposerBaseClasses;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using PropertyAccessorType = NORRIRA.Domain.Refinement.PropertyAccessorType;

// WcdmaNeighborCellName
namespace NORRIRA.InformationElement
{
	[Description(InformationElementIdentity.WcdmaNeighborCellName)]
	[MiscCategory(MiscCategory.RawDataVisible)]
	[RadioTechnology(RadioTechnology.Wcdma)]
	[ContractType(typeof(InformationElementContract<string[]>))]
	[MultiplePropertyAccessor(PropertyAccessorType.Indexer, InformationElementDimensionIdentity.ScramblingCode)]
	public sealed partial class WcdmaNeighborCellNameDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
	{	
		/// <summary>
		/// Built once during type initialization and returned by Instance.
		/// </summary>
		private static readonly WcdmaNeighborCellNameDescriptor OneAndOnlyInstance = new WcdmaNeighborCellNameDescriptor();

		/// <summary>
		/// Gets one and only instance of this descriptor.
		/// </summary>
		public static WcdmaNeighborCellNameDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}

		protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
		{
			// The contract must be InformationElementContract<string[]>; any other type throws
			// InvalidCastException.
			return new WcdmaNeighborCellName((InformationElementContract<string[]>)contract);
		}
	}

	/// <summary>
	/// Generates information element WcdmaNeighborCellName
	/// </summary>	
	[ComposesInformationElement(InformationElementIdentity.WcdmaNeighborCellName)]
	[ComposesInformationElement(InformationElementIdentity.WcdmaNeighborCellDistance)]
	public abstract class WcdmaNeighborCellNameAndDistanceComposer : CellNameAndDistanceComposerBase
	{
	    /// <summary>
	    /// Names and distances have separate baselines, so a change in names does not force
	    /// distances to be resent, and the reverse.
	    /// </summary>
	    private WcdmaNeighborCellName _latestWcdmaNeighborCellName;
	    private WcdmaNeighborCellDistance _latestWcdmaNeighborCellDistance;

        /// <summary>
        /// Both dependencies go straight to the base class; this constructor stores nothing itself.
        /// </summary>
        protected WcdmaNeighborCellNameAndDistanceComposer(ICellFileHandler cellFileHandler, IPositionManager positionManager)
            : base(cellFileHandler, positionManager)
		{
		}
        protected void CreateWcdmaNeighborCellNameIfChanged(UtcTime utcTime, IList<string> value)
        {
            // Sends when no in-context name element exists, or when ListComparer reports a nonzero
            // difference between the stored and incoming names.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaNeighborCellName) || !ListComparer.CompareEnumerables(LatestWcdmaNeighborCellName.Value, value).Equals(0))
            {
                LatestWcdmaNeighborCellName = new WcdmaNeighborCellName(utcTime, ProviderInstanceIdentity, value);
                Send(LatestWcdmaNeighborCellName);
            }
        }
        protected void CreateWcdmaNeighborCellNameOutOfContext(UtcTime utcTime)
        {
            // Only an in-context latest name triggers a send. If the value-less replacement then
            // fails the check, it is sent only once.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaNeighborCellName))
            {
                LatestWcdmaNeighborCellName = new WcdmaNeighborCellName(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaNeighborCellName);
            }
        }
        protected void CreateWcdmaNeighborCellDistanceIfChanged(UtcTime utcTime, IList<Distance> value)
        {
            // Both branches build and send the same element. The first handles a missing or
            // out-of-context baseline, the second a changed list, and only the second calls the
            // comparer.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaNeighborCellDistance))
            {
                LatestWcdmaNeighborCellDistance = new WcdmaNeighborCellDistance(utcTime, ProviderInstanceIdentity, value);
                Send(LatestWcdmaNeighborCellDistance);
            }
            else if (!ListComparer.CompareEnumerables(LatestWcdmaNeighborCellDistance.Value, value).Equals(0))
            {
                LatestWcdmaNeighborCellDistance = new WcdmaNeighborCellDistance(utcTime, ProviderInstanceIdentity, value);
                Send(LatestWcdmaNeighborCellDistance);
            }
        }
        protected void CreateWcdmaNeighborCellDistanceOutOfContext(UtcTime utcTime)
        {
            // Sends once in the same way as the name variant, applied to the distance baseline.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaNeighborCellDistance))
            {
                LatestWcdmaNeighborCellDistance = new WcdmaNeighborCellDistance(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaNeighborCellDistance);
            }
        }

        /// <summary>
        /// Reading is protected but assignment is private, so derived composers cannot replace the
        /// baseline.
        /// </summary>
        protected WcdmaNeighborCellName LatestWcdmaNeighborCellName
		{
			get
			{
				return _latestWcdmaNeighborCellName;
			}
			private set
			{
				_latestWcdmaNeighborCellName = value;
			}
		}

        protected WcdmaNeighborCellDistance LatestWcdmaNeighborCellDistance
		{
			get
			{
				return _latestWcdmaNeighborCellDistance;
			}
			private set
			{
				_latestWcdmaNeighborCellDistance = value;
			}
		}
	}
}
