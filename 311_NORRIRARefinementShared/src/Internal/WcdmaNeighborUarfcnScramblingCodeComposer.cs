/*
 * Maintains a list of WCDMA neighbors and publishes it once per final compose. BaseComposerTask
 * routes incoming information elements to handlers that record the latest RRC state and
 * serving/active set. The same handlers prune or clear the list on equipment disconnect, on a
 * missing or non-WCDMA radio technology, on an out-of-context RRC state or serving/active set, and
 * on a serving/active set sharing no cell with the previous one. Every mutation raises
 * NeighborSetChanged, which OnFinalCompose2 reads to publish either the list or an out-of-context
 * value before resetting it.
 */
#region Using directives

using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Wcdma;
using WcdmaUarfcnScramblingCode = NORRIRA.Refinement.Utility.Wcdma.WcdmaUarfcnScramblingCode;
using WcdmaNeighbor = NORRIRA.Refinement.Utility.Wcdma.WcdmaNeighbor;
using DomainInformationElement = NORRIRA.Domain.Refinement.InformationElement;

using NORRIRA.Business;
using NORRIRA.InformationElement;

#endregion


namespace NORRIRA.Refinement.Shared.Internal
{
	/// <summary>
	/// Nothing in this class adds neighbors; entries arrive only through the protected NeighborSet
	/// list.
	/// </summary>
	[ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
	[ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.RrcState)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.WcdmaServingOrActiveSetUarfcnScramblingCode)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.MonitoredSetUpdate)]
    public abstract class WcdmaNeighborUarfcnScramblingCodeComposer : NORRIRA.InformationElement.WcdmaNeighborUarfcnScramblingCodeComposer
    {
        #region Construction

        protected WcdmaNeighborUarfcnScramblingCodeComposer()
        {
            // RemoveNeighborsOnUarfcn later replaces this list with a new instance, so callers
            // should read NeighborSet each time rather than keep a reference.
            neighborSet = new List<WcdmaNeighbor>();
        }

        #endregion

        #region ComposerTask

        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                // Each alternative filters on its information element identity and dispatches to
                // one handler; an override can wrap this task to add more alternatives.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                    ComposerTaskBuilder.Receive<RrcState>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.RrcState), OnRrcState),
                    ComposerTaskBuilder.Receive<WcdmaServingOrActiveSetUarfcnScramblingCode>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.WcdmaServingOrActiveSetUarfcnScramblingCode), OnWcdmaServingOrActiveSetUarfcnScramblingCode)
                    );
            }
        }
        
        #endregion

        #region Overrides

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            base.OnFinalCompose2(producerInput);

            // Nothing is emitted unless a handler or helper changed the set since the last final
            // compose.
            if (NeighborSetChanged)
            {
                if (neighborSet.Count > 0)
                {
                    CreateIfChanged(producerInput.UtcTime, NeighborSet);
                }
                else
                {
                    // An emptied set is reported as out of context rather than as an empty list.
                    CreateOutOfContext(producerInput.UtcTime);

                }
            }

            // Reset on every pass, published or not, so the next compose starts with no pending
            // change.
            NeighborSetChanged = false;
        }

        #endregion

        #region Data Members

        protected List<WcdmaNeighbor> NeighborSet { get { return neighborSet; } }
        List<WcdmaNeighbor> neighborSet;

        protected bool NeighborSetChanged { get { return this.neighborSetChanged; } set { this.neighborSetChanged = value; } }
        bool neighborSetChanged = false;

        #endregion

        #region Business logic concerning servingCells/users/erasing the complete set etc...

        /// <summary>
        /// Uses only the UARFCN of the first serving/active entry. If there is no in-context,
        /// non-empty set, nothing is removed and Uarfcn.InvalidValue is returned.
        /// </summary>
        protected Uarfcn RemoveNeighborsOnServingOrActiveUarfcn()
        {

            Uarfcn uarfcn = Uarfcn.InvalidValue;

            if (DomainInformationElement.IsNotNullAndInContext(LatestWcdmaServingOrActiveSetUarfcnScramblingCode) &&
                LatestWcdmaServingOrActiveSetUarfcnScramblingCode.Value.Count > 0)
            {
                uarfcn = LatestWcdmaServingOrActiveSetUarfcnScramblingCode.Value[0].Uarfcn;
                RemoveNeighborsOnUarfcn(uarfcn);
            }

            return uarfcn;
        }

        protected void RemoveNeighborsOnUarfcn(Uarfcn uarfcn)
        {
            // A new list is built instead of removing while enumerating, because removing inside
            // foreach would throw.
            List<WcdmaNeighbor> tempNeighborSet = new List<WcdmaNeighbor>();

            foreach (WcdmaNeighbor neighbor in this.NeighborSet)
            {
                // Neighbors that are not Valid or lack a valid UARFCN are kept even if the rest
                // would match.
                if (neighbor.Valid &&
                    neighbor.UarfcnScramblingCode.Uarfcn.IsValid &&
                    neighbor.UarfcnScramblingCode.Uarfcn.Equals(uarfcn))
                {
                    NeighborSetChanged = true;
                }
                else
                {
                    tempNeighborSet.Add(neighbor);
                }
            }

            this.neighborSet = tempNeighborSet;
        }
        
        protected WcdmaNeighbor FindNeighbor(ScramblingCode sc, UtranNeighborTypeValue neighborType)
        {
            // Only PartlyValid neighbors match, and the first match in list order wins; with no
            // match the result is the type's default.
            return NeighborSet.FirstOrDefault(neighbor => { return neighbor.PartlyValid && neighbor.UarfcnScramblingCode.ScramblingCode.Equals(sc) && neighbor.NeighborType == neighborType; });
        }

        /// <summary>
        /// Called after every serving/active update, including out-of-context ones that erased the
        /// set.
        /// </summary>
        protected virtual void OnServingOrActiveSetChange()
        {
        }

        protected WcdmaServingOrActiveSetUarfcnScramblingCode LatestWcdmaServingOrActiveSetUarfcnScramblingCode { get { return latestWcdmaServingOrActiveSetUarfcnScramblingCode; } private set { latestWcdmaServingOrActiveSetUarfcnScramblingCode = value; } }
        WcdmaServingOrActiveSetUarfcnScramblingCode latestWcdmaServingOrActiveSetUarfcnScramblingCode;

        protected RrcState LatestRrcState { get { return latestRrcState; } set { latestRrcState = value; } }
        RrcState latestRrcState;

        #endregion

        #region Handlers

        void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            EraseAllNeighbors();
        }

        void OnRadioTechnology(RadioTechnology ie)
        {
            // Both a missing or out-of-context value and any technology other than WCDMA clear the
            // set.
            if (!DomainInformationElement.IsNotNullAndInContext(ie) || ie.Value != IdentityRepository.RadioTechnology.Wcdma)
                EraseAllNeighbors();
        }

        void OnRrcState(RrcState ie)
        {
            if (DomainInformationElement.IsNotNullAndInContext(ie))
            {
                LatestRrcState = ie;
            }
            else
            {
                // LatestRrcState keeps its earlier value here; only the neighbors are erased.
                EraseAllNeighbors();
            }
        }

        void OnWcdmaServingOrActiveSetUarfcnScramblingCode(WcdmaServingOrActiveSetUarfcnScramblingCode ie)
        {
            // The previous set must be captured before the overwrite below, since the comparison
            // needs the old and new sets.
            WcdmaServingOrActiveSetUarfcnScramblingCode serverOrActiveCells = this.LatestWcdmaServingOrActiveSetUarfcnScramblingCode;

            // Stored even when out of context, so RemoveNeighborsOnServingOrActiveUarfcn later
            // sees it and does nothing.
            this.LatestWcdmaServingOrActiveSetUarfcnScramblingCode = ie;

            if (DomainInformationElement.IsNotNullAndInContext(ie))
            {
                CheckIfServingCellChangeShouldEraseAllNeighbors(serverOrActiveCells);
                RemoveNeighborsThatAreNowActiveOrServing(ie.Value);
            }
            else
            {
                EraseAllNeighbors();
            }

            OnServingOrActiveSetChange();
        }
        
        #endregion

        #region Where all the logic concerning erasing etc are performed

        void EraseAllNeighbors()
        {
            // Clears the current list in place, keeping the same instance.
            NeighborSet.Clear();
            NeighborSetChanged = true;
        }

        void CheckIfServingCellChangeShouldEraseAllNeighbors(WcdmaServingOrActiveSetUarfcnScramblingCode previousServingOrActiveCells)
        {
            if (DomainInformationElement.IsNotNullAndInContext(previousServingOrActiveCells))
            {
                // Intersect uses the equality of the UARFCN/scrambling-code entries. Previous
                // {A,B} and new {B,C} gives 1, so neighbors stay. New {C} gives 0, so all are
                // erased. With no usable previous set, nothing is compared.
                int cellsInBothSets = this.LatestWcdmaServingOrActiveSetUarfcnScramblingCode.Value.Intersect(previousServingOrActiveCells.Value).Count();

                if (cellsInBothSets == 0)
                {
                    EraseAllNeighbors();
                }
            }
        }

        void RemoveNeighborsThatAreNowActiveOrServing(IEnumerable<WcdmaUarfcnScramblingCode> servingOrActiveCells)
        {
            // A neighbor matches a serving/active cell on equal scrambling code when its own
            // UARFCN is null, invalid or equal to the cell's. Against cell (10700, SC 5), neighbor
            // (invalid, SC 5) is removed and neighbor (10563, SC 5) is kept. ToList fixes the
            // matches before the list is modified.
            List<WcdmaNeighbor> neighborSC = (from cell in servingOrActiveCells
                                              from neighbor in neighborSet

                                              where cell.ScramblingCode != null && cell.ScramblingCode.Equals(neighbor.UarfcnScramblingCode.ScramblingCode)
                                              where (neighbor.UarfcnScramblingCode.Uarfcn == null) || (!neighbor.UarfcnScramblingCode.Uarfcn.IsValid) || neighbor.UarfcnScramblingCode.Uarfcn.Equals(cell.Uarfcn)
                                              select neighbor).ToList<WcdmaNeighbor>();

            // A neighbor matching two cells appears twice. The second Remove finds nothing, but
            // the flag is still set.
            foreach (WcdmaNeighbor neighbor in neighborSC)
            {
                NeighborSet.Remove(neighbor);
                NeighborSetChanged = true;
            }
        }

        #endregion
    }
}
