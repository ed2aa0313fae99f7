/*
 * Keeps one shared descriptor for the internal WCDMA intra-frequency cells element, tagged by
 * attributes with the network category, the WCDMA radio technology and its description identity.
 * The static constructor builds the instance once, before Instance is first read, and the private
 * constructor keeps other code from making another.
 */
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Utility.Wcdma;

namespace NORRIRA.InformationElement
{
    [MiscCategory(MiscCategory.Network)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [Description(InformationElementIdentity.InternalWcdmaIntraFrequencyCells)]
    public sealed class InternalWcdmaIntraFrequencyCellsDescriptor : InternalInformationElementDescriptor
    {
        /// <summary>Only instance of the one and only</summary>
        private static readonly InternalWcdmaIntraFrequencyCellsDescriptor OneAndOnlyInstance;

        public static InternalWcdmaIntraFrequencyCellsDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        static InternalWcdmaIntraFrequencyCellsDescriptor()
        {
            OneAndOnlyInstance = new
                InternalWcdmaIntraFrequencyCellsDescriptor();
        }

        /// <summary>
        /// Only the static constructor calls this, so Initialize runs for the single instance.
        /// </summary>
        private InternalWcdmaIntraFrequencyCellsDescriptor()
        {
            Initialize();
        }
    }
}
