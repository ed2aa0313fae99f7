using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    #region InternalGsmNeighborCellIdentities related

    /// <summary>
    /// Composes the serving and neighbour GSM cell identity items from GSM air messages. Derived
    /// classes feed data through the protected members, and items are built once, at the end of a
    /// composition.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.InternalGsmNeighborCellIdentities)]
    [ComposesInformationElement(InformationElementIdentity.InternalGsmServingCellIdentity)]
    [ComposerDependency(MessageIdentity.GsmAirMessage)]
    public abstract class InternalGsmCellIdentitiesComposer : Composer
    {
        private InternalGsmNeighborCellIdentities latestInternalGsmNeighborCellIdentities;
        private InternalGsmServingCellIdentity latestInternalGsmServingCellIdentity;
        /// <summary>
        /// Keyed by BCCH ARFCN and BSIC. It is never cleared here, so identities decoded earlier
        /// are found again when the same cell reappears as serving or neighbour.
        /// </summary>
        private readonly GsmNeighborCellIdentities persistentCellData = new GsmNeighborCellIdentities();

        private LocationAreaCode servingLocationAreaCode = LocationAreaCode.InvalidValue;
        private GsmBsic servingBsic = GsmBsic.InvalidValue;
        private GsmArfcn servingBcchArfcn = GsmArfcn.InvalidValue;

        /// <summary>
        /// Some client scripts needs to know about cell changes while getting (potentially) incomplete data.
        /// Therefore we will signal that a neighbor cell id has changed even if we only received new BSIC or BCCH
        /// </summary>
        private bool neighborBcchArfcnOrBsicChanged;

        /// <summary>
        /// Every setter raises this flag. It is consumed in OnFinalCompose2, so many updates from
        /// one input yield at most one round of item creation.
        /// </summary>
        private bool timeToCreate;

        protected InternalGsmCellIdentitiesComposer()
        {
            // Start with empty lists so Count and indexing work before the first neighbour update.
            NeighborBcchArfcn = new ReadOnlyCollection<GsmArfcn>(new List<GsmArfcn>());
            NeighborBsic = new ReadOnlyCollection<GsmBsic>(new List<GsmBsic>());

            ClearGsmServingCellIdentity();
            //NOTE - time to create is set to true in the ClearGsmServingCellIdentity, but so far it should not have any impact to set
            //it to true because we should not have created any Information Elements yet.
            timeToCreate = false;
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            if (timeToCreate)
            {
                // Reset before creating so that a single composition triggers creation only once.
                timeToCreate = false;
                CreateInformationElements(producerInput.UtcTime);
            }
        }

        /// <summary>
        /// <para>
        /// Protected custom method to be used when only the identification of the BCCH (BSIC and BCCH) are known.
        /// </para>
        /// <para>
        /// Will update the following info in the persistent cell data table:
        /// <list type="bullet">
        /// <item><description>GALSAREN</description></item>
        /// <item><description>MNC</description></item>
        /// <item><description>LAC</description></item>
        /// <item><description>RAC</description></item>
        /// <item><description>CID</description></item>
        /// </list>
        /// </para>
        /// <para>
        /// If <param>forceUpdateOfServingCell</param> is is set to true, or if the provided BCCH is the same as the
        /// current serving cell, then the serving cell data will be updated accordingly too. This means that the current
        /// serving cell will be stored even if it wasn't updated this time.
        /// </para>
        /// </summary>
        /// <param name="arfcn">ARFCN/BCCH of the neighbor</param>
        /// <param name="bsic">BSIC of the neighbor</param>
        /// <param name="mobileCountryCode">GALSAREN to update</param>
        /// <param name="mobileNetworkCode">MNC to update</param>
        /// <param name="locationAreaCode">LAC to update</param>
        /// <param name="routingAreaCode">RAC to update</param>
        /// <param name="cellId">Cell ID (CID) to update</param>
        /// <param name="forceUpdateOfServingCell">if this should be treated as an update of the serving cell or not
        /// </param>
        protected void UpdatePersistentCellData(GsmArfcn arfcn, GsmBsic bsic, MobileCountryCode mobileCountryCode, MobileNetworkCode mobileNetworkCode, LocationAreaCode locationAreaCode, RoutingAreaCode routingAreaCode, GsmCellIdentity cellId, bool forceUpdateOfServingCell)
        {
            persistentCellData.Update(arfcn, bsic, mobileCountryCode, mobileNetworkCode, locationAreaCode, routingAreaCode, cellId);

            if (forceUpdateOfServingCell || IsServingCell(arfcn))
            {
                UpdateServingCellData(mobileCountryCode, mobileNetworkCode, locationAreaCode, routingAreaCode, cellId);
            }
        }

        /// <summary>
        /// The index refers to the current neighbour lists. If it is outside either list, the table
        /// is left unchanged, but forceUpdateOfServingCell can still update the serving cell.
        /// </summary>
        protected void UpdatePersistentCellData(int index, MobileCountryCode mobileCountryCode, MobileNetworkCode mobileNetworkCode, LocationAreaCode locationAreaCode, RoutingAreaCode routingAreaCode, GsmCellIdentity cellId, bool forceUpdateOfServingCell)
        {
            GsmArfcn bcchArfcn = GsmArfcn.InvalidValue;

            if (index < NeighborBcchArfcn.Count && index < NeighborBsic.Count)
            {
                bcchArfcn = NeighborBcchArfcn[index];
                GsmBsic bsic = NeighborBsic[index];
                persistentCellData.Update(bcchArfcn, bsic, mobileCountryCode, mobileNetworkCode, locationAreaCode, routingAreaCode, cellId);
            }

            if (forceUpdateOfServingCell || IsServingCell(bcchArfcn))
            {
                UpdateServingCellData(mobileCountryCode, mobileNetworkCode, locationAreaCode, routingAreaCode, cellId);
            }
        }

        /// <summary>
        /// <para>
        /// Protected custom method to clear the content of the latest created serving cell and update the info based on the data stored in the persistent cell data
        /// </para>
        /// </summary>
        /// <remarks>
        /// Will clear the information about the serving cell, and then update the info in the serving cell with the following data:
        /// <list type="bullet">
        /// <item><description>GALSAREN from the ServingCellData</description></item>
        /// <item><description>MNC from the ServingCellData</description></item>
        /// <item><description>LAC from the ServingCellData</description></item>
        /// <item><description>RAC from the ServingCellData</description></item>
        /// <item><description>CID from the ServingCellData</description></item>
        /// </list>
        /// </remarks>
        /// <param name="arfcn">ARFCN</param>
        /// <param name="bsic">BSIC</param>
        protected void UpdateServingCellFromPersistentData(GsmArfcn arfcn, GsmBsic bsic)
        {
            // A null result means this ARFCN/BSIC pair was never decoded. The identity is then
            // cleared rather than keeping the previous cell's values.
            GsmCellIdentification latestDecodedServingCell = persistentCellData.Lookup(arfcn, bsic);
            if (latestDecodedServingCell != null)
            {
                ServingMobileCountryCode = latestDecodedServingCell.MobileCountryCode;
                ServingMobileNetworkCode = latestDecodedServingCell.MobileNetworkCode;
                ServingLocationAreaCode = latestDecodedServingCell.LocationAreaCode;
                ServingRoutingAreaCode = latestDecodedServingCell.RoutingAreaCode;
                ServingGsmCellId = latestDecodedServingCell.CellIdentity;
            }
            else
            {
                ClearGsmServingCellIdentity();
            }

            //NOTE - This function is called from the serving cell composition, therefore make sure that the IE will be created as soon as possible
            timeToCreate = true;
        }

        /// <summary>
        /// <para>
        /// Protected helper to be able to detect whether a cell with a certain ARFCN is the current serving cell or not
        /// </para>
        /// </summary>
        /// <param name="arfcn">The ARFCN to verify if it is the serving BCCH</param>
        /// <returns>True if the serving cell has the same ARFCN as the one we're checking, or false if
        /// ServingBcchArfcn is invalid (or not the same as the one we're checking)</returns>
        protected bool IsServingCell(GsmArfcn arfcn)
        {

            // An invalid serving ARFCN never matches. Until a serving BCCH is known, only forced
            // updates change the serving data.
            if (ServingBcchArfcn.IsValid)
            {
                return ServingBcchArfcn.Equals(arfcn);
            }
            return false;
        }

        protected GsmArfcn ServingBcchArfcn
        {
            get
            {
                return servingBcchArfcn;
            }
            set
            {
                servingBcchArfcn = value;
                // Creation is requested even when the value is unchanged. The compare in
                // CreateInternalGsmServingCellIdentityIfChanged drops duplicates.
                timeToCreate = true;
            }
        }

        protected GsmBsic ServingBsic
        {
            get
            {
                return servingBsic;
            }
            set
            {
                servingBsic = value;
                timeToCreate = true;
            }
        }

        protected ReadOnlyCollection<GsmArfcn> NeighborBcchArfcn
        {
            get;
            private set;
        }

        protected void UpdateNeighborBcchArfcn(IList<GsmArfcn> newArfcnList)
        {
            // ReadOnlyCollection wraps the caller's list without copying it, so the caller must
            // not change that list afterwards. The changed flag makes the next neighbour item go
            // out even if the identities are equal.
            NeighborBcchArfcn = new ReadOnlyCollection<GsmArfcn>(newArfcnList);
            neighborBcchArfcnOrBsicChanged = true;
            timeToCreate = true;
        }

        protected void UpdateNeighborBsic(IList<GsmBsic> newBsicList)
        {
            NeighborBsic = new ReadOnlyCollection<GsmBsic>(newBsicList);
            neighborBcchArfcnOrBsicChanged = true;
            timeToCreate = true;
        }

        /// <summary>
        /// <para>
        /// Protected helper to clear the BCCH ARFCN neighbor list.
        /// </para>
        /// </summary>
        protected void ClearNeighborBcchArfcn()
        {
            // This does not set neighborBcchArfcnOrBsicChanged. A clear is sent only when the
            // resulting neighbour list differs or the last item is out of context.
            NeighborBcchArfcn = new ReadOnlyCollection<GsmArfcn>(new List<GsmArfcn>());
            timeToCreate = true;
        }

        protected ReadOnlyCollection<GsmBsic> NeighborBsic
        {
            get;
            private set;
        }

        protected void ClearNeighborBsic()
        {
            NeighborBsic = new ReadOnlyCollection<GsmBsic>(new List<GsmBsic>());
            timeToCreate = true;
        }

        protected MobileCountryCode ServingMobileCountryCode
        {
            get;
            private set;
        }

        protected MobileNetworkCode ServingMobileNetworkCode
        {
            get;
            private set;
        }

        protected LocationAreaCode ServingLocationAreaCode
        {
            get
            {
                return servingLocationAreaCode;
            }
            private set
            {
                servingLocationAreaCode = value;
            }
        }

        protected RoutingAreaCode ServingRoutingAreaCode
        {
            get;
            private set;
        }

        protected GsmCellIdentity ServingGsmCellId
        {
            get;
            private set;
        }

        /// <summary>
        /// <para>
        /// Protected helper to be able to clear the info in the serving cell that we are using in this composer.
        /// </para>
        /// </summary>
        /// <remarks>
        /// This method will clear the following info from the serving cell:
        /// <list type="bullet">
        /// <item><description>GALSAREN</description></item>
        /// <item><description>MNC</description></item>
        /// <item><description>LAC</description></item>
        /// <item><description>RAC</description></item>
        /// <item><description>CID</description></item>
        /// </list>
        /// </remarks>
        protected void ClearGsmServingCellIdentity()
        {
            ServingMobileCountryCode = MobileCountryCode.InvalidValue;
            ServingMobileNetworkCode = MobileNetworkCode.InvalidValue;
            ServingLocationAreaCode = LocationAreaCode.InvalidValue;
            ServingRoutingAreaCode = RoutingAreaCode.InvalidValue;
            ServingGsmCellId = GsmCellIdentity.InvalidValue;
            timeToCreate = true;
        }

        private void CreateInformationElements(UtcTime time)
        {
            // The serving item holds only GALSAREN, MNC, LAC, RAC and CID. A change of serving ARFCN or
            // BSIC alone does not alter its value.
            var servingCell = new GsmCellIdentification(ServingMobileCountryCode, ServingMobileNetworkCode, ServingLocationAreaCode, ServingRoutingAreaCode, ServingGsmCellId);
            CreateInternalGsmServingCellIdentityIfChanged(time, servingCell);

            List<GsmCellIdentification> neighbors = new List<GsmCellIdentification>();

            GsmCellIdentification partiallyDecodedNeighborCid;
            // Both lists are indexed by the same i, so their lengths must match. For example, 3
            // ARFCNs and 2 BSICs send an empty neighbour item.
            int listLength = NeighborBcchArfcn.Count;
            // This test is done to avoid the assertion crash; because of a time sync problem the list may not have been updated when building this CID
            if (listLength != NeighborBsic.Count)
            {
                //Send an empty internal gsm neighbor cell identities information element
                CreateInternalGsmNeighborCellIdentitiesIfChanged(time, neighbors);
                // Clear the flag after every send path so the next composition compares normally.
                neighborBcchArfcnOrBsicChanged = false;
                return;
            }
            // One shared empty identification stands for every neighbour not found in the table.
            // This keeps position i aligned with NeighborBcchArfcn[i].
            GsmCellIdentification unknownNeighbor = new GsmCellIdentification();
            for (int i = 0; i < listLength; i++)
            {
                GsmCellIdentification neighbor;
                partiallyDecodedNeighborCid = persistentCellData.Lookup(NeighborBcchArfcn[i], NeighborBsic[i]);
                
                neighbor = partiallyDecodedNeighborCid ?? unknownNeighbor;

                neighbors.Add(neighbor);
            }


            CreateInternalGsmNeighborCellIdentitiesIfChanged(time, neighbors);
            neighborBcchArfcnOrBsicChanged = false;
        }

        private void UpdateServingCellData(MobileCountryCode galsaren, MobileNetworkCode mnc, LocationAreaCode lac, RoutingAreaCode rac, GsmCellIdentity ci)
        {
            // A null argument keeps the current value. For example, a message carrying only LAC
            // and CID leaves GALSAREN, MNC and RAC as they were.
            ServingMobileCountryCode = galsaren ?? ServingMobileCountryCode;
            ServingMobileNetworkCode = mnc ?? ServingMobileNetworkCode;
            ServingLocationAreaCode = lac ?? ServingLocationAreaCode;
            ServingRoutingAreaCode = rac ?? ServingRoutingAreaCode;
            ServingGsmCellId = ci ?? ServingGsmCellId;
            timeToCreate = true;
        }

        private void CreateInternalGsmServingCellIdentity(UtcTime utcTime, GsmCellIdentification value)
        {
            // An invalid identity is sent as an item without a value.
            latestInternalGsmServingCellIdentity = value.IsValid ? new InternalGsmServingCellIdentity(utcTime, ProviderInstanceIdentity, value) : 
                                                                   new InternalGsmServingCellIdentity(utcTime, ProviderInstanceIdentity);

            Send(latestInternalGsmServingCellIdentity);
        }

        private void CreateInternalGsmServingCellIdentityIfChanged(UtcTime utcTime, GsmCellIdentification value)
        {
            // Send when nothing has been sent yet, when the last item is out of context, or when
            // the identity differs.
            if (latestInternalGsmServingCellIdentity == null || !latestInternalGsmServingCellIdentity.InContext || latestInternalGsmServingCellIdentity.Value.CompareTo(value) != 0)
            {
                CreateInternalGsmServingCellIdentity(utcTime, value);
            }
        }

        private void CreateInternalGsmNeighborCellIdentities(UtcTime utcTime, ICollection<GsmCellIdentification> value)
        {
            // An empty list is sent as an item without a value. The changed flag is passed along
            // with a non-empty list.
            latestInternalGsmNeighborCellIdentities = value.Any() ? new InternalGsmNeighborCellIdentities(utcTime, ProviderInstanceIdentity, value, neighborBcchArfcnOrBsicChanged) : 
                                                                    new InternalGsmNeighborCellIdentities(utcTime, ProviderInstanceIdentity);

            Send(latestInternalGsmNeighborCellIdentities);
        }

        private void CreateInternalGsmNeighborCellIdentitiesIfChanged(UtcTime utcTime, ICollection<GsmCellIdentification> value)
        {
            // The changed flag forces a send even when the lists compare equal.
            if (latestInternalGsmNeighborCellIdentities == null || !latestInternalGsmNeighborCellIdentities.InContext ||
                ListComparer.CompareEnumerables(latestInternalGsmNeighborCellIdentities.Value, value) != 0 || neighborBcchArfcnOrBsicChanged)
            {
                CreateInternalGsmNeighborCellIdentities(utcTime, value);
            }
        }
    }

    #endregion
}
