using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

// ReSharper disable once CheckNamespace
namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The descriptor class for the <see cref="GsmHoppingSequenceNumber"/> information element.
    /// </summary>
    [Description(InformationElementIdentity.GsmHoppingSequenceNumber)]
    [SinglePropertyAccessor(PropertyAccessorType.RadioSystem)]
    [MiscCategory(MiscCategory.Generic)]
    [RadioTechnology(RadioTechnology.Gsm)]
    public sealed partial class GsmHoppingSequenceNumberDescriptor : ConcreteInformationElementDescriptor<short>
    {
        /// <summary>
        /// The one and only instance
        /// </summary>
        private static readonly GsmHoppingSequenceNumberDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Gets the one and only instance of this descriptor.
        /// </summary>
        /// <value>
        /// The one and only instance of this descriptor.
        /// </value>
        public static GsmHoppingSequenceNumberDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Initializes static members of the <see cref="GsmHoppingSequenceNumberDescriptor"/> class.
        /// </summary>
        static GsmHoppingSequenceNumberDescriptor()
        {
            OneAndOnlyInstance = new GsmHoppingSequenceNumberDescriptor();
        }
    }
}
