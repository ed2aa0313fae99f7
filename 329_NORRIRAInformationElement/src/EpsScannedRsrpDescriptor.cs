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
    /// Descriptor for the scanned EPS RSRP information element.
    /// </summary>
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Dictionary, 1, InformationElementDimensionIdentity.EpsPhysicalCellId)]
    [Description(InformationElementIdentity.EpsScannedRsrp)]
    [ContractType(typeof(InformationElementContract<IDictionary<int, double?>>))]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Dictionary, 0, InformationElementDimensionIdentity.EpsEarfcn)]
    [MeasurementCategory(MeasurementCategory.CellReselectionReject)]
    public sealed partial class EpsScannedRsrpDescriptor : EpsRsrpDescriptorBase
    {
        /// <summary>
        /// Gets the one and only instance.
        /// </summary>
        public static EpsScannedRsrpDescriptor Instance { get { return OneAndOnlyInstance; } }

        #region Protected Methods

        /// <summary>
        /// Converts to <see cref="InformationElement"/> from the given <see cref="InformationElementContract"/>.
        /// </summary>
        /// <param name="contract">The contract.</param>
        /// <returns>an <see cref="InformationElement"/> instance</returns>
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            return new EpsScannedRsrp((InformationElementContract<IDictionary<int, double?>>)contract);
        }
        #endregion

        /// <summary>
        /// The one and only instance of this class.
        /// </summary>
        private static readonly EpsScannedRsrpDescriptor OneAndOnlyInstance = new EpsScannedRsrpDescriptor();
    }
}
