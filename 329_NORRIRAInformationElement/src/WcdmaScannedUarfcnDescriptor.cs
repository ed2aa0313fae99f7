using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using Other = NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Provides core (unchangeable) information about a WCDMA scanned UARFCN.
    /// </summary>
    [MultiplePropertyAccessor(Other::PropertyAccessorType.Empirical, InformationElementDimensionIdentity.UarfcnDimension)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [Description(InformationElementIdentity.WcdmaScannedUarfcn)]
    [ContractType(typeof(InformationElementContract<short?[]>))]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    public sealed partial class WcdmaScannedUarfcnDescriptor : ConcreteInformationElementDescriptor<int>
    {
        #region Public Interface

        /// <summary>
        /// Provides the one and only instance of this class.
        /// </summary>
        public static WcdmaScannedUarfcnDescriptor Instance
        {
            get
            {
                return MInstance;
            }
        }

        #endregion

        #region Protected Interface

        /// <summary>
        /// Determines the <see cref="InformationElement"/> from the given <see cref="InformationElementContract"/>.
        /// </summary>
        /// <param name="contract">
        /// The contract.
        /// </param>
        /// <returns>
        /// The information element.
        /// </returns>
        protected override Other::InformationElement FromContract(Other::Contract.InformationElementContract contract)
        {
            return new WcdmaScannedUarfcn((InformationElementContract<short?[]>)(object)contract);
        }        

        #endregion

        #region Implementation

        // Static initialisation
        static WcdmaScannedUarfcnDescriptor()
        {            
            MInstance = new WcdmaScannedUarfcnDescriptor();
        }

        // One and only instance of this class.
        private static readonly WcdmaScannedUarfcnDescriptor MInstance;

        #endregion
    }
}
