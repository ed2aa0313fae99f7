using System.Collections.Generic;

using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Describes the information element.
    /// </summary>
    [ContractType(typeof(InformationElementContract<IDictionary<int, int>>))]
    [Description(InformationElementIdentity.HspaTransportBlockSizeMedianCurrentService)]
    public sealed partial class HspaTransportBlockSizeMedianCurrentDescriptor : HspaTransportBlockSizeMetricIntDescriptorBase
    {
        #region Fields
        /// <summary>
        /// Built once by the static initializer and shared through Instance. No second instance is
        /// created here.
        /// </summary>
        private static readonly HspaTransportBlockSizeMedianCurrentDescriptor OneAndOnlyInstance =
            new HspaTransportBlockSizeMedianCurrentDescriptor();
        #endregion

        #region Properties

        #region Public
        /// <summary>
        /// Gets an instance of this type.
        /// </summary>
        /// <value>The instance.</value>
        public static HspaTransportBlockSizeMedianCurrentDescriptor Instance => OneAndOnlyInstance;
        #endregion
        #endregion

        #region Methods

        #region Protected
        /// <summary>
        /// Converts a contract to an information element.
        /// </summary>
        /// <param name="contract">The contract.</param>
        /// <returns>The information element in its typed form.</returns>
        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
        {
            // Casts to the dictionary contract declared in ContractType. A contract of any other
            // type throws InvalidCastException rather than yielding a current median.
            return new HspaTransportBlockSizeMedianCurrent((InformationElementContract<IDictionary<int, int>>)contract);
        }
        #endregion
        #endregion
    }
}
