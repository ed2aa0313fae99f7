using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

// ReSharper disable once CheckNamespace
namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The descriptor class for the <see cref="GsmMaio"/> information element.
    /// </summary>
    [Description(InformationElementIdentity.GsmMaio)]
    [SinglePropertyAccessor(PropertyAccessorType.RadioSystem)]
    [MiscCategory(MiscCategory.Generic)]
    [RadioTechnology(RadioTechnology.Gsm)]
    public sealed partial class GsmMaioDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// The one and only instance
        /// </summary>
        private static readonly GsmMaioDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Gets the one and only instance of this descriptor.
        /// </summary>
        /// <value>
        /// The one and only instance of this descriptor.
        /// </value>
        public static GsmMaioDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Initializes static members of the <see cref="GsmMaioDescriptor"/> class.
        /// </summary>
        static GsmMaioDescriptor()
        {
            OneAndOnlyInstance = new GsmMaioDescriptor();
        }
    }
}
