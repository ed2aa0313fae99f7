// Written: the OneAndOnlyInstanceKey constants that the WCDMA control descriptors and their composers name their element
// by, which stood nowhere: each the identity of its element (214's InformationElementIdentity member of that name).

namespace NORRIRA.InformationElement
{
    using NORRIRA.IdentityRepository;

    partial class WcdmaBandControlDescriptor
    {
        public const InformationElementIdentity OneAndOnlyInstanceKey = InformationElementIdentity.WcdmaBandControl;
    }

    partial class WcdmaBlerTargetControlDescriptor
    {
        public const InformationElementIdentity OneAndOnlyInstanceKey = InformationElementIdentity.WcdmaBlerTargetControl;
    }

    partial class WcdmaCellBarredControlDescriptor
    {
        public const InformationElementIdentity OneAndOnlyInstanceKey = InformationElementIdentity.WcdmaCellBarredControl;
    }

    partial class WcdmaSectorControlDescriptor
    {
        public const InformationElementIdentity OneAndOnlyInstanceKey = InformationElementIdentity.WcdmaSectorControl;
    }
}
