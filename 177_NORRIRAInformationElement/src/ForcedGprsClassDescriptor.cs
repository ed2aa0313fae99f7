/*
 * Declares ForcedGprsClass metadata through attributes under the TddForcedGprsClass identity,
 * tying it to the MobileBehaviorModified enumeration and to GSM, and holds one shared instance.
 */
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Utility;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [ContainedEnumeration(typeof(MobileBehaviorModified))]
    [Description(InformationElementIdentity.TddForcedGprsClass)]
    [MiscCategory(MiscCategory.MobileBehavior)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [SinglePropertyAccessor(PropertyAccessorType.Primary)]
    public sealed partial class ForcedGprsClassDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Assigned by the static constructor before any read through Instance.
        /// </summary>
        private static readonly ForcedGprsClassDescriptor m_instance;
        public static ForcedGprsClassDescriptor Instance { get { return m_instance; } }
        static ForcedGprsClassDescriptor() { m_instance = new ForcedGprsClassDescriptor(); }
    }
}
