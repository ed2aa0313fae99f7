/*
 * Describes the sent byte-count element as an int value in the system category, and exposes a
 * single shared instance.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.CdmaTotalRlpBytesSent)]
    [MiscCategory(MiscCategory.System)]
    [SinglePropertyAccessor(PropertyAccessorType.Long)]
    public sealed partial class CdmaRlpTotalBytesUplinkDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Assigned once in the static constructor. It is the only instance this class creates.
        /// </summary>
        private static readonly CdmaRlpTotalBytesUplinkDescriptor OneAndOnlyInstance;

        static CdmaRlpTotalBytesUplinkDescriptor()
        {
            OneAndOnlyInstance = new CdmaRlpTotalBytesUplinkDescriptor();
        }

        /// <summary>
        /// Always returns the same descriptor object.
        /// </summary>
        public static CdmaRlpTotalBytesUplinkDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
