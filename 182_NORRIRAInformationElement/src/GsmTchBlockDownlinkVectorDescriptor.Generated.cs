/*
 * Holds the single descriptor for the GSM TCH block downlink vector element, which carries no
 * radio technology attribute. The static constructor makes the one instance before Instance is
 * first read, and the private constructor runs the inherited Initialize.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.TchBlockDLVector)]
    [MiscCategory(MiscCategory.CaseBoundary)]
    public sealed partial class GsmTchBlockDownlinkVectorDescriptor : InternalInformationElementDescriptor
    {
        private static readonly GsmTchBlockDownlinkVectorDescriptor OneAndOnlyInstance;
        public static GsmTchBlockDownlinkVectorDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        private GsmTchBlockDownlinkVectorDescriptor()
        {
            Initialize();
        }

        static GsmTchBlockDownlinkVectorDescriptor()
        {
            OneAndOnlyInstance = new GsmTchBlockDownlinkVectorDescriptor();
        }
    }
}
