/*
 * Describes and carries the internal GSM serving cell identity information element. A descriptor
 * tagged with the element identity, the Gsm and Wcdma radio technologies and the serving category
 * is built once by its static constructor and shared through Instance. The element class wraps a
 * GsmCellIdentification value and exposes its five parts as read-only properties that read
 * straight through to Value.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.InternalGsmServingCellIdentity)]
    [RadioTechnology(RadioTechnology.Gsm)]
    // [RadioTechnology(RadioTechnology.Gprs)] (214 gives it the value of Gsm; the repeat made 349's descriptor refuse the type, DuplicateCategoryNotAllowed)
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MiscCategory(MiscCategory.Serving)]
    public sealed class InternalGsmServingCellIdentityDescriptor : InternalInformationElementDescriptor
    {
        /// <summary>
        /// Instance of the descriptor
        /// </summary>
        public static InternalGsmServingCellIdentityDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// The static constructor runs once before the type is first used, so Instance returns the
        /// same descriptor on every call.
        /// </summary>
        static InternalGsmServingCellIdentityDescriptor()
        {
            OneAndOnlyInstance = new InternalGsmServingCellIdentityDescriptor();
        }

        // Private Constructor
        private InternalGsmServingCellIdentityDescriptor()
        {
            // The constructor is private, so this static constructor is the only place a
            // descriptor is created.
            Initialize();
        }

        // Static singleton instance
        private static readonly InternalGsmServingCellIdentityDescriptor OneAndOnlyInstance;
    }

    /// <summary>
    /// Class representing an Internal Gsm Serving Cell Identity
    /// </summary>
    public sealed partial class InternalGsmServingCellIdentity : InternalInformationElement<InternalGsmServingCellIdentity, GsmCellIdentification>
    {
        /// <summary>
        /// Each accessor returns one field of Value, the GsmCellIdentification given when the
        /// element was built; CellId maps to Value.CellIdentity.
        /// </summary>
        public MobileCountryCode MobileCountryCode
        {
            get
            {
                return Value.MobileCountryCode;
            }
        }

        public MobileNetworkCode MobileNetworkCode
        {
            get
            {
                return Value.MobileNetworkCode;
            }
        }

        public LocationAreaCode LocationAreaCode
        {
            get
            {
                return Value.LocationAreaCode;
            }
        }

        public RoutingAreaCode RoutingAreaCode
        {
            get
            {
                return Value.RoutingAreaCode;
            }
        }

        public GsmCellIdentity CellId
        {
            get
            {
                return Value.CellIdentity;
            }
        }
    }
}
