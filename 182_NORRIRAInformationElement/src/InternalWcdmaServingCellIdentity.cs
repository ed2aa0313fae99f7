/*
 * Exposes the location area code and routing area code held in the element's WCDMA cell
 * identification value as two read-only properties, each read through Value on every access.
 */
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class InternalWcdmaServingCellIdentity : InternalInformationElement<InternalWcdmaServingCellIdentity, WcdmaCellIdentification>
    {
        public LocationAreaCode LocationAreaCode
        {
            get { return Value.LocationAreaCode; }
        }

        public RoutingAreaCode RoutingAreaCode
        {
            get { return Value.RoutingAreaCode; }
        }
    }
}
