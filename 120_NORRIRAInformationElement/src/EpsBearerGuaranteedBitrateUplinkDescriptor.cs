/*
 * Provides the single shared descriptor for the guaranteed uplink bitrate element, which is based
 * on EpsThroughputDescriptorBase. It rebuilds the element from a contract whose payload is
 * nullable double arrays.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [MultiplePropertyAccessor(PropertyAccessorType.AvgBySum, InformationElementDimensionIdentity.Instance)]
    [ContractType(typeof(InformationElementContract<Double?[]>))]
    [MiscCategory(MiscCategory.EPS)]
    [Description(InformationElementIdentity.EpsBearerGuaranteedBitrateUplink)]
    public sealed partial class EpsBearerGuaranteedBitrateUplinkDescriptor : EpsThroughputDescriptorBase
    {
        #region Fields
        /// <summary>
        /// Readonly and set only in the static constructor, so every Instance read yields this
        /// object.
        /// </summary>
        private static readonly EpsBearerGuaranteedBitrateUplinkDescriptor OneAndOnlyInstance;
        #endregion

        #region Static constructor
        /// <summary>
        /// The runtime runs this once, before Instance is first used, so concurrent first reads all
        /// see the same object.
        /// </summary>
        static EpsBearerGuaranteedBitrateUplinkDescriptor()
        {
            OneAndOnlyInstance = new EpsBearerGuaranteedBitrateUplinkDescriptor();
        }
        #endregion

        #region InformationElementDescriptorBase
        public static EpsBearerGuaranteedBitrateUplinkDescriptor Instance
        {
            get
            {
                return
                    OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Throws InvalidCastException for any contract other than
        /// InformationElementContract&lt;Double?[]&gt;.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return
                new EpsBearerGuaranteedBitrateUplink((InformationElementContract<Double?[]>)contract);
        }
        #endregion
    }
}
