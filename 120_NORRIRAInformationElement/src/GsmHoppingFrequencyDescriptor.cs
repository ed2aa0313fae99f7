using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

// ReSharper disable once CheckNamespace
namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The descriptor class for the <see cref="GsmHoppingFrequency"/> information element.
    /// </summary>
    [Description(InformationElementIdentity.GsmHoppingFrequency)]
    [MultiplePropertyAccessor(PropertyAccessorType.RadioSystem, InformationElementDimensionIdentity.ArfcnIndex)]
    [MiscCategory(MiscCategory.Generic)]
    [RadioTechnology(RadioTechnology.Gsm)]
    public sealed partial class GsmHoppingFrequencyDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// The one and only instance
        /// </summary>
        private static readonly GsmHoppingFrequencyDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Gets the one and only instance of this descriptor.
        /// </summary>
        /// <value>
        /// The one and only instance of this descriptor.
        /// </value>
        public static GsmHoppingFrequencyDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Initializes static members of the <see cref="GsmHoppingFrequencyDescriptor"/> class.
        /// </summary>
        static GsmHoppingFrequencyDescriptor()
        {
            OneAndOnlyInstance = new GsmHoppingFrequencyDescriptor();
        }
    }
}
