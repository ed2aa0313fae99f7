using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Singleton descriptor for the neighbour cell identities item. It is built once in the static
    /// constructor.
    /// </summary>
    [Description(InformationElementIdentity.InternalGsmNeighborCellIdentities)]
    [RadioTechnology(RadioTechnology.Gsm)]
    // [RadioTechnology(RadioTechnology.Gprs)] (214 gives it the value of Gsm; the repeat made 349's descriptor refuse the type, DuplicateCategoryNotAllowed)
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MiscCategory(MiscCategory.Serving)]
    public sealed class InternalGsmNeighborCellIdentitiesDescriptor : InternalInformationElementDescriptor
    {
        /// <summary>
        /// Instance of the descriptor
        /// </summary>
        public static InternalGsmNeighborCellIdentitiesDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        static InternalGsmNeighborCellIdentitiesDescriptor()
        {
            OneAndOnlyInstance = new InternalGsmNeighborCellIdentitiesDescriptor();
        }

        // Private Constructor
        private InternalGsmNeighborCellIdentitiesDescriptor()
        {
            // The private constructor means Instance is the only descriptor ever created.
            Initialize();
        }

        // Static singleton instance
        private static readonly InternalGsmNeighborCellIdentitiesDescriptor OneAndOnlyInstance;
    }

    /// <summary>
    /// Class representing an Internal Gsm Neighbor Cell Identities
    /// </summary>
    public sealed partial class InternalGsmNeighborCellIdentities : InternalInformationElement<InternalGsmNeighborCellIdentities, ReadOnlyCollection<GsmCellIdentification>>
    {
        /// <summary>
        /// Consumers can only read this. Its value is fixed by the element itself.
        /// </summary>
        public bool ForceUpdate
        {
            get;
            private set;
        }
    }
}
