/*
 * Holds the single descriptor for the first get event, marked as an event measurement; the static
 * constructor creates the one instance before Instance is first read, and the private constructor
 * runs the inherited Initialize and keeps other instances from being made.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.FirstGet)]
    [MeasurementCategory(MeasurementCategory.Event)]
    [MiscCategory(MiscCategory.CaseBoundary)]
    public sealed partial class FirstSolsarenGetDescriptor : InternalInformationElementDescriptor
    {
        private static readonly FirstSolsarenGetDescriptor OneAndOnlyInstance;
        public static FirstSolsarenGetDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        private FirstSolsarenGetDescriptor()
        {
            Initialize();
        }

        static FirstSolsarenGetDescriptor()
        {
            OneAndOnlyInstance = new FirstSolsarenGetDescriptor();
        }
    }
}
