/*
 * Provides one shared descriptor for scanned GSM signal strength and turns a stored contract back
 * into a GsmScannedSignalStrength element. The attributes tie the descriptor to a contract
 * carrying an array of nullable 16-bit values, to every carrier in the GSM spectrum dimension and
 * to the scanning measurement category.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using DataModel;
    using Domain.Refinement;
    using Domain.Refinement.Contract;
    using Refinement.Contract;
    using Refinement.InformationElement;

    /// <summary>
    /// Scanned GSM signal Strength.
    /// </summary>
    [ContractType(typeof(InformationElementContract<Nullable<Int16>[]>))]
    [Description(GsmScannedSignalStrengthDescriptor.Identity)]
    [MultiplePropertyAccessor(PropertyAccessorType.All, GsmSpectrumDimension.Carrier)]
    [MeasurementCategory(DataModel.MeasurementCategory.Scanning)]
    public sealed partial class GsmScannedSignalStrengthDescriptor : GsmSignalStrengthDescriptorBase
    {
        /// <summary>
        /// The <see cref="GsmScannedSignalStrengthDescriptor"/> singleton instance.
        /// </summary>
        private static readonly GsmScannedSignalStrengthDescriptor m_instance = new GsmScannedSignalStrengthDescriptor();

        /// <summary>
        /// Gets the <see cref="GsmScannedSignalStrengthDescriptor"/> singleton instance.
        /// </summary>
        public static GsmScannedSignalStrengthDescriptor Instance
        {
            // The object is built once by the static field initializer, so every caller gets the
            // same descriptor.
            get { return GsmScannedSignalStrengthDescriptor.m_instance; }
        }

        /// <inheritdoc />
        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // A contract of any type other than the nullable Int16 array named in the ContractType
            // attribute makes this cast throw an InvalidCastException.
            return new GsmScannedSignalStrength((InformationElementContract<Nullable<Int16>[]>)informationElementContract);
        }
    }
}
