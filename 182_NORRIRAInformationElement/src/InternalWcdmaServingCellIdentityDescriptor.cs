/*
 * Keeps one shared descriptor for the internal WCDMA serving cell identity element, tagged with
 * the network category, both the TD-SCDMA and WCDMA radio technologies, and its description
 * identity. The static constructor creates that instance once, before Instance is first read, and
 * every caller gets the same object.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [MiscCategory(MiscCategory.Network)]
    [RadioTechnology(RadioTechnology.TdScdma)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [Description(InformationElementIdentity.InternalWcdmaServingCellIdentity)]
    public sealed partial class InternalWcdmaServingCellIdentityDescriptor : InternalInformationElementDescriptor
    {
        private static readonly InternalWcdmaServingCellIdentityDescriptor OneAndOnlyInstance;

        public static InternalWcdmaServingCellIdentityDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        static InternalWcdmaServingCellIdentityDescriptor()
        {
            OneAndOnlyInstance = new
                InternalWcdmaServingCellIdentityDescriptor();
        }
    }
}
