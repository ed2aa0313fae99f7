using System.Collections.Generic;

using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Describes the information element.
    /// </summary>
    [Description(InformationElementIdentity.HspaTransportBlockSizeMedianAccumulatedService)]
    [ContractType(typeof(InformationElementContract<IDictionary<int, int>>))]
    public sealed partial class HspaTransportBlockSizeMedianAccumulatedDescriptor : HspaTransportBlockSizeMetricIntDescriptorBase
    {
        #region Fields
        /// <summary>
        /// Created once by the static initializer. Every use of Instance returns this same
        /// descriptor.
        /// </summary>
        private static readonly HspaTransportBlockSizeMedianAccumulatedDescriptor OneAndOnlyInstance =
            new HspaTransportBlockSizeMedianAccumulatedDescriptor();
        #endregion

        #region Properties

        #region Public
        /// <summary>
        /// Gets an instance of this type.
        /// </summary>
        /// <value>The instance.</value>
        public static HspaTransportBlockSizeMedianAccumulatedDescriptor Instance => OneAndOnlyInstance;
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
            // Requires the dictionary contract named in ContractType. Passing any other contract
            // type makes the cast throw InvalidCastException instead of producing an accumulated
            // median.
            return new HspaTransportBlockSizeMedianAccumulated((InformationElementContract<IDictionary<int, int>>)contract);
        }
        #endregion
        #endregion
    }
}
