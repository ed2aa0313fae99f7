/*
 * Describes scanned WCDMA spectrum frequencies as a family over the UTRAN frequency dimension and
 * exposes one shared instance. Unit handling comes from UtranFrequencyDescriptorBase, and this
 * class adds only the rebuilding of elements from stored contracts.
 */
using System;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.InformationElement.DescriptorBaseClasses;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.WcdmaScannedSpectrumFrequency)]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    [MultiplePropertyAccessor(PropertyAccessorType.Family, InformationElementDimensionIdentity.UtranFrequency)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [ContractType(typeof(InformationElementContract<Nullable<Double>[]>))]    
    public sealed partial class WcdmaScannedSpectrumFrequencyDescriptor : UtranFrequencyDescriptorBase
    {
        private static readonly WcdmaScannedSpectrumFrequencyDescriptor OneAndOnlyInstance = new WcdmaScannedSpectrumFrequencyDescriptor();

        public static WcdmaScannedSpectrumFrequencyDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        #region Overrides
        /// <summary>
        /// Rebuilds an element from a stored contract. The cast expects a contract holding
        /// nullable-double arrays, matching the ContractType attribute, and any other contract type
        /// throws InvalidCastException.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new WcdmaScannedSpectrumFrequency((InformationElementContract<Nullable<Double>[]>)contract);
        }

        #endregion Overrides   
    }
}
