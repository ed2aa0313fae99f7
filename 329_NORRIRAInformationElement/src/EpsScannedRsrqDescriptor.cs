namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;


    /// <summary>
    /// Descriptor for the EpsScannedRsrq information element.
    /// </summary>
    [ContractType(typeof(InformationElementContract<IDictionary<int, double?>>))]
    [MeasurementCategory(MeasurementCategory.CellReselectionReject)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Dictionary, 0, InformationElementDimensionIdentity.EpsEarfcn)]
    [Description(InformationElementIdentity.EpsScannedRsrq)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Dictionary, 1, InformationElementDimensionIdentity.EpsPhysicalCellId)]
    public sealed partial class EpsScannedRsrqDescriptor : EpsRsrqDescriptorBase
    {
        /// <summary>
        /// Gets the one and only instance.
        /// </summary>
        public static EpsScannedRsrqDescriptor Instance { get { return OneAndOnlyInstance; } }

        #region Protected Methods

        /// <summary>
        /// Converts to <see cref="InformationElement"/> from the given <see cref="InformationElementContract"/>.
        /// </summary>
        /// <param name="contract">The contract.</param>
        /// <returns>an <see cref="InformationElement"/> instance</returns>
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            return new EpsScannedRsrq((InformationElementContract<IDictionary<int, double?>>)contract);
        }
        #endregion

        /// <summary>
        /// The one and only instance of this class.
        /// </summary>
        private static readonly EpsScannedRsrqDescriptor OneAndOnlyInstance = new EpsScannedRsrqDescriptor();
    }
}
