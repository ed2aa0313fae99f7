/*
 * Provides one shared descriptor for scanned GSM spectrum frequencies and rebuilds a
 * GsmScannedSpectrumFrequency element from a stored contract. Its attributes bind it to a contract
 * with an array of nullable doubles, to the minimum accessor over the band dimension, and to the
 * scanning category.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using Domain.Refinement;
    using Domain.Refinement.Contract;
    using Refinement.Contract;
    using Refinement.InformationElement;
    using DataModel;

    /// <summary>
    /// Descriptor for GsmScannedSpectrumFrequency.
    /// </summary>
    [ContractType(typeof(InformationElementContract<Nullable<Double>[]>))]
    [Description(GsmScannedSpectrumFrequencyDescriptor.Identity)]
    [MultiplePropertyAccessor(PropertyAccessorType.Minimum, GsmSpectrumDimension.Band)]
    [MeasurementCategory(DataModel.MeasurementCategory.Scanning)]
    public sealed partial class GsmScannedSpectrumFrequencyDescriptor : DescriptorBaseClasses.GsmFrequencyDescriptorBase
    {
        /// <summary>
        /// The one and only instance of this class.
        /// </summary>
        private static readonly GsmScannedSpectrumFrequencyDescriptor OneAndOnlyInstance = new GsmScannedSpectrumFrequencyDescriptor();

        /// <summary>
        /// Gets the singleton instance of the 
        /// <see cref="GsmScannedSpectrumFrequencyDescriptor"/> class.
        /// </summary>
        public static GsmScannedSpectrumFrequencyDescriptor Instance
        {
            // Returns the object built by the static initializer, so all callers share one
            // descriptor.
            get { return GsmScannedSpectrumFrequencyDescriptor.OneAndOnlyInstance; }
        }

        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // Double?[] is the same type as the Nullable<Double>[] named in ContractType, and any
            // other contract type makes this cast throw.
            return new GsmScannedSpectrumFrequency((InformationElementContract<Double?[]>)contract);
        }
    }
}
