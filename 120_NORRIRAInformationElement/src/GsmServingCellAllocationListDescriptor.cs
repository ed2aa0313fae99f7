using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

// ReSharper disable once CheckNamespace
namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The descriptor class for the <see cref="GsmServingCellAllocationList"/> information element.
    /// </summary>
    [Description(InformationElementIdentity.GsmServingCellAllocationList)]
    [MultiplePropertyAccessor(PropertyAccessorType.RadioSystem, InformationElementDimensionIdentity.ArfcnIndex)]
    [MeasurementCategory(MeasurementCategory.Network)]
    [RadioTechnology(RadioTechnology.Gsm)]
    public sealed partial class GsmServingCellAllocationListDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// The one and only instance
        /// </summary>
        private static readonly GsmServingCellAllocationListDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Gets the one and only instance of this descriptor.
        /// </summary>
        /// <value>
        /// The one and only instance of this descriptor.
        /// </value>
        public static GsmServingCellAllocationListDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Initializes static members of the <see cref="GsmServingCellAllocationListDescriptor"/> class.
        /// </summary>
        static GsmServingCellAllocationListDescriptor()
        {
            OneAndOnlyInstance = new GsmServingCellAllocationListDescriptor();
        }
    }
}
