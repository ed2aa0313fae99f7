using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

// ReSharper disable once CheckNamespace
namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The descriptor class for the <see cref="GsmNumberOfHoppingFrequencies"/> information element.
    /// </summary>
    [Description(InformationElementIdentity.GsmNumberOfHoppingFrequencies)]
    [SinglePropertyAccessor(PropertyAccessorType.RadioSystem)]
    [MiscCategory(MiscCategory.Generic)]
    [RadioTechnology(RadioTechnology.Gsm)]
    public sealed partial class GsmNumberOfHoppingFrequenciesDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// The one and only instance
        /// </summary>
        private static readonly GsmNumberOfHoppingFrequenciesDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Gets the one and only instance of this descriptor.
        /// </summary>
        /// <value>
        /// The one and only instance of this descriptor.
        /// </value>
        public static GsmNumberOfHoppingFrequenciesDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Initializes static members of the <see cref="GsmNumberOfHoppingFrequenciesDescriptor"/> class.
        /// </summary>
        static GsmNumberOfHoppingFrequenciesDescriptor()
        {
            OneAndOnlyInstance = new GsmNumberOfHoppingFrequenciesDescriptor();
        }
    }
}
