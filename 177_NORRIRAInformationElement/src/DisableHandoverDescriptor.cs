/*
 * Declares DisableHandover metadata through attributes under the TddDisableHandover identity as a
 * GSM mobile-behavior element, and exposes one shared descriptor.
 */
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Domain;
using NORRIRA.Refinement.Contract;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.TddDisableHandover)]
    [MiscCategory(MiscCategory.MobileBehavior)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [SinglePropertyAccessor(PropertyAccessorType.Primary)]
    public sealed partial class DisableHandoverDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Filled by the static constructor, which runs once before Instance is first read.
        /// </summary>
        private static readonly DisableHandoverDescriptor m_instance;
        public static DisableHandoverDescriptor Instance { get { return m_instance; } }
        static DisableHandoverDescriptor() { m_instance = new DisableHandoverDescriptor(); }
    }
}
