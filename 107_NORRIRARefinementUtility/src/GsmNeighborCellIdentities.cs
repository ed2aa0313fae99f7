/*
 * Maps each pair of GSM ARFCN and BSIC to the cell identification last recorded for it. Lookup
 * returns the stored entry. On a miss for a valid pair it stores and returns an empty
 * identification whose parts are all invalid. Update goes through Lookup, then replaces the entry
 * with one that merges the new values over the old.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Utility
{
    // Organizes GSM Neighbor Cell Identities by ARFCN and BSIC
    public class GsmNeighborCellIdentities
    {
        public GsmCellIdentification Lookup(GsmArfcn arfcn, GsmBsic bsic)
        {
            GsmCellIdentification cellIdentity = null;
            // A null or invalid ARFCN or BSIC returns null and stores nothing.
            if (arfcn != null && bsic != null && arfcn.IsValid && bsic.IsValid)
            {
                KeyValuePair<GsmArfcn, GsmBsic> arfcnBsicPair = new KeyValuePair<GsmArfcn, GsmBsic>(arfcn, bsic);
                if (!this.m_gsmNeighborData.TryGetValue(arfcnBsicPair, out cellIdentity))
                {
                    cellIdentity = new GsmCellIdentification();
                    this.m_gsmNeighborData.Add(arfcnBsicPair, cellIdentity);
                }
            }

            return cellIdentity;
        }

        public void Update(
            GsmArfcn arfcn,
            GsmBsic bsic,
            MobileCountryCode mobileCountryCode,
            MobileNetworkCode mobileNetworkCode,
            LocationAreaCode locationAreaCode,
            RoutingAreaCode routingAreaCode,
            GsmCellIdentity cellIdentity)
        {
            GsmCellIdentification gci = this.Lookup(arfcn, bsic);
            // Null here means the pair was null or invalid, so the update is skipped.
            if (gci != null)
            {
                KeyValuePair<GsmArfcn, GsmBsic> arfcnBsicPair = new KeyValuePair<GsmArfcn, GsmBsic>(arfcn, bsic);
                // Each null argument keeps the value already stored, so a caller can update only
                // the parts it knows. The entry is replaced by a new object rather than changed in
                // place, so an identification obtained earlier from Lookup does not see the
                // update.
                GsmCellIdentification newGci = new GsmCellIdentification(
                    mobileCountryCode ?? gci.MobileCountryCode,
                    mobileNetworkCode ?? gci.MobileNetworkCode,
                    locationAreaCode ?? gci.LocationAreaCode,
                    routingAreaCode ?? gci.RoutingAreaCode,
                    cellIdentity ?? gci.CellIdentity);
                this.m_gsmNeighborData[arfcnBsicPair] = newGci;
            }
        }

        private Dictionary<KeyValuePair<GsmArfcn, GsmBsic>, GsmCellIdentification> m_gsmNeighborData;
    }
}
