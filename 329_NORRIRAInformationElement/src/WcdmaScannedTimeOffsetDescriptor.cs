using NORRIRA.DataModel;

using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{

    /// <summary>
    /// Reflects a descriptor for the
    /// <see cref="WcdmaScannedTimeOffset"/> information element.
    /// </summary>
    [Description(InformationElementIdentity.Wcdma3gppScannedTimeOffset)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    [MultidimensionalPropertyAccessor(
        PropertyAccessorType.Accessor,
        0,
        InformationElementDimensionIdentity.PilotIndex)]
    [MultidimensionalPropertyAccessor(
        PropertyAccessorType.Accessor,
        1,
        InformationElementDimensionIdentity.UarfcnIndex)]
    public sealed partial class
        WcdmaScannedTimeOffsetDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// The one and only instance.
        /// </summary>
        private static readonly WcdmaScannedTimeOffsetDescriptor MInstance;

        /// <summary>
        /// Gets the one and only instance of this descriptor.
        /// </summary>
        public static WcdmaScannedTimeOffsetDescriptor Instance
        {
            get
            {
                return MInstance;
            }
        }

        /// <summary>
        /// Creates the one and only instance.
        /// </summary>
        static WcdmaScannedTimeOffsetDescriptor()
        {
            MInstance = new WcdmaScannedTimeOffsetDescriptor();
        }
    }
}
