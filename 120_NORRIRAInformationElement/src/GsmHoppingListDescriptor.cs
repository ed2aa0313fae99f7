using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

// ReSharper disable once CheckNamespace
namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The descriptor class for the <see cref="GsmHoppingList"/> information element.
    /// </summary>
    [Description(InformationElementIdentity.GsmHoppingList)]
    [SinglePropertyAccessor(PropertyAccessorType.General)]
    [MiscCategory(MiscCategory.Generic)]
    [RadioTechnology(RadioTechnology.Gsm)]
    public sealed partial class GsmHoppingListDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// The one and only instance
        /// </summary>
        private static readonly GsmHoppingListDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Gets the one and only instance of this descriptor.
        /// </summary>
        /// <value>
        /// The one and only instance of this descriptor.
        /// </value>
        public static GsmHoppingListDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Initializes static members of the <see cref="GsmHoppingListDescriptor"/> class.
        /// </summary>
        static GsmHoppingListDescriptor()
        {
            OneAndOnlyInstance = new GsmHoppingListDescriptor();
        }
    }
}
