using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

// ReSharper disable once CheckNamespace
namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Provides access to the <see cref="GsmHopping"/>.
    /// </summary>
    [Description(InformationElementIdentity.GsmHopping)]
    [SinglePropertyAccessor(PropertyAccessorType.RadioSystem)]
    [MiscCategory(MiscCategory.Generic)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [ContainedEnumeration(typeof(GsmHoppingValue))]
    public sealed partial class GsmHoppingDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// The one and only instance
        /// </summary>
        private static readonly GsmHoppingDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Gets the one and only instance of this descriptor.
        /// </summary>
        /// <value>
        /// The one and only instance of this descriptor.
        /// </value>
        public static GsmHoppingDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Initializes static members of the <see cref="GsmHoppingDescriptor"/> class.
        /// </summary>
        static GsmHoppingDescriptor()
        {
            OneAndOnlyInstance = new GsmHoppingDescriptor();
        }
    }
}
