/*
 * Declares a percentage-based descriptor tagged by its attributes as a Bluetooth radio measurement
 * with one default property accessor, and hands out one shared instance built by the static
 * constructor.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [RadioTechnology(RadioTechnology.Bluetooth)]
    [MiscCategory(MiscCategory.RadioMeasurement)]
    [Description(InformationElementIdentity.BluetoothActBitErrRate)]
    [SinglePropertyAccessor(PropertyAccessorType.Default)]
    public sealed partial class BitErrorRateActualDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// Set once in the static constructor, which the runtime runs before Instance is first
        /// read, so Instance does not return null.
        /// </summary>
        private static readonly BitErrorRateActualDescriptor OneAndOnlyInstance;

        public static BitErrorRateActualDescriptor Instance
        {
            get
            {
                return BitErrorRateActualDescriptor.OneAndOnlyInstance;
            }
        }

        static BitErrorRateActualDescriptor()
        {
            BitErrorRateActualDescriptor.OneAndOnlyInstance = new BitErrorRateActualDescriptor();
        }
    }
}
