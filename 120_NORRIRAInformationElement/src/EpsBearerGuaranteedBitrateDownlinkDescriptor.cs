/*
 * Provides the one shared descriptor for the guaranteed downlink bitrate element, which derives
 * from EpsThroughputDescriptorBase. It rebuilds the element from a contract of nullable double
 * arrays, as ContractType declares.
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
    [Description(InformationElementIdentity.EpsBearerGuaranteedBitrateDownlink)]
    public sealed partial class EpsBearerGuaranteedBitrateDownlinkDescriptor : EpsThroughputDescriptorBase
    {
        #region Fields
        /// <summary>
        /// Set once by the static constructor; because it is readonly, Instance always returns this
        /// object.
        /// </summary>
        private static readonly EpsBearerGuaranteedBitrateDownlinkDescriptor OneAndOnlyInstance;
        #endregion

        #region Static constructor
        /// <summary>
        /// Runs once for the type, before the first access to Instance, and the runtime makes that
        /// thread-safe.
        /// </summary>
        static EpsBearerGuaranteedBitrateDownlinkDescriptor()
        {
            OneAndOnlyInstance = new EpsBearerGuaranteedBitrateDownlinkDescriptor();
        }
        #endregion

        #region InformationElementDescriptorBase
        public static EpsBearerGuaranteedBitrateDownlinkDescriptor Instance
        {
            get
            {
                return
                    OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// A contract that is not InformationElementContract&lt;Double?[]&gt; makes this cast throw
        /// InvalidCastException.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return
                new EpsBearerGuaranteedBitrateDownlink((InformationElementContract<Double?[]>)contract);
        }
        #endregion
    }
}
