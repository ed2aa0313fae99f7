/*
 * Declares the one shared descriptor for the ForcedMultislotClass element. Its attributes class it
 * as a GSM control item, read through its value property, whose values come from
 * MobileBehaviorModified. The static constructor builds the instance once and Instance returns it.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// MS Behavior Forced Multislot Class Change
    /// </summary>
    [ContainedEnumeration(typeof(MobileBehaviorModified))]
    [RadioTechnology(RadioTechnology.Gsm)]
    [SinglePropertyAccessor(PropertyAccessorType.ValueProperty)]
    [Description(InformationElementIdentity.ForcedMultislotClass)]
    [MiscCategory(MiscCategory.Control)]
    public sealed partial class ForcedMultislotClassDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Readonly and assigned only in the static constructor, so every caller of Instance gets
        /// the same object.
        /// </summary>
        private static readonly ForcedMultislotClassDescriptor m_instance;

        public static ForcedMultislotClassDescriptor Instance
        {
            get
            {
                return m_instance;
            }
        }
        static ForcedMultislotClassDescriptor()
        {
            m_instance = new ForcedMultislotClassDescriptor();
        }
    }
}
