/*
 * Keeps a single shared descriptor for the intersystem handover in progress element, tagged by
 * attributes with the network category, the GSM radio technology and its description identity. The
 * static constructor makes the one instance before Instance is first read.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [MiscCategory(MiscCategory.Network)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [Description(InformationElementIdentity.IntersystemHandoverInProgress)]
    public sealed class IntersystemHandoverInProgressDescriptor : InternalInformationElementDescriptor
    {
        /// <summary>Only instance of the one and only</summary>
        private static readonly IntersystemHandoverInProgressDescriptor OneAndOnlyInstance;

        public static IntersystemHandoverInProgressDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        static IntersystemHandoverInProgressDescriptor()
        {
            OneAndOnlyInstance = new
                IntersystemHandoverInProgressDescriptor();
        }

        /// <summary>
        /// Private, so no other code can create a second descriptor; Initialize runs only for the
        /// static instance.
        /// </summary>
        private IntersystemHandoverInProgressDescriptor()
        {
            Initialize();
        }
    }
}
