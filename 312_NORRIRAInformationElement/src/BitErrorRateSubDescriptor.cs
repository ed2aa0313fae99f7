/*
 * Declares a Bluetooth radio measurement descriptor on the percentage base with one default
 * property accessor, and hands out one shared instance built in the static constructor.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.BluetoothSubBitErrRate)]
    [RadioTechnology(RadioTechnology.Bluetooth)]
    [SinglePropertyAccessor(PropertyAccessorType.Default)]
    [MiscCategory(MiscCategory.RadioMeasurement)]
    public sealed partial class BitErrorRateSubDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// Assigned only in the static constructor; being readonly, it cannot be replaced
        /// afterwards, so every Instance read returns the same object.
        /// </summary>
        private static readonly BitErrorRateSubDescriptor OneAndOnlyInstance;

        public static BitErrorRateSubDescriptor Instance
        {
            get
            {
                return BitErrorRateSubDescriptor.OneAndOnlyInstance;
            }
        }

        static BitErrorRateSubDescriptor()
        {
            BitErrorRateSubDescriptor.OneAndOnlyInstance = new BitErrorRateSubDescriptor();
        }
    }
}
