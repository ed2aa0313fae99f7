/*
 * Keeps one shared descriptor for the WCDMA neighbor UARFCN and scrambling code element, tagged by
 * attributes with the network category, the WCDMA radio technology and its description identity.
 * The static constructor builds the instance once, before Instance is first read.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [MiscCategory(MiscCategory.Network)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [Description(InformationElementIdentity.WcdmaNeighborUarfcnScramblingCode)]
    public sealed class WcdmaNeighborUarfcnScramblingCodeDescriptor : InternalInformationElementDescriptor
    {
        /// <summary>Only instance of the one and only</summary>
        private static readonly WcdmaNeighborUarfcnScramblingCodeDescriptor OneAndOnlyInstance;

        public static WcdmaNeighborUarfcnScramblingCodeDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }


        static WcdmaNeighborUarfcnScramblingCodeDescriptor()
        {
            OneAndOnlyInstance = new WcdmaNeighborUarfcnScramblingCodeDescriptor();
        }

        /// <summary>
        /// Private, so the only instance is the one the static constructor makes, and Initialize
        /// runs for it alone.
        /// </summary>
        private WcdmaNeighborUarfcnScramblingCodeDescriptor()
        {
            Initialize();
        }
    }
}
