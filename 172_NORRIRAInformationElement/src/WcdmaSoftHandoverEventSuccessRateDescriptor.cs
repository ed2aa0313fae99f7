/*
 * Defines the WCDMA soft handover event success rate element, whose contract is a nullable double,
 * along with a composer base that emits it. The descriptor is one shared instance, and
 * FromContract rebuilds the element from a contract. Subclasses call Create for each new
 * percentage and CreateOutOfContext when the data stops. Both methods store the new element in
 * LatestWcdmaSoftHandoverEventSuccessRate before sending it. That stored element is what the
 * out-of-context check looks at.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Percentage information element generated from Event Statistics system logging packet item.
    /// </summary>
    [Description(InformationElementIdentity.WcdmaSoftHandoverEventSuccessRate)]
    [ContractType(typeof(InformationElementContract<Double?>))]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MeasurementCategory(MeasurementCategory.Signaling)]
    [MiscCategory(MiscCategory.ServiceMonitor)]
    [Group(GroupCategory.WcdmaSoftHandover)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    public sealed partial class WcdmaSoftHandoverEventSuccessRateDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// The static constructor fills this once before first use, so every caller of Instance
        /// shares the same descriptor.
        /// </summary>
        private static readonly WcdmaSoftHandoverEventSuccessRateDescriptor OneAndOnlyInstance;
        public static WcdmaSoftHandoverEventSuccessRateDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        static WcdmaSoftHandoverEventSuccessRateDescriptor()
        {
            OneAndOnlyInstance = new WcdmaSoftHandoverEventSuccessRateDescriptor();
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The as cast gives null instead of throwing if the contract is not the
            // nullable-double kind.
            return new WcdmaSoftHandoverEventSuccessRate(informationElementContract as InformationElementContract<Double?>);
        }
    }

    /// <summary>
    /// WCDMA soft handover event success rate.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.WcdmaSoftHandoverEventSuccessRate)]
    public abstract class WcdmaSoftHandoverEventSuccessRateComposer : Composer
    {
        //Latest WCDMA soft handover event success rate
        protected WcdmaSoftHandoverEventSuccessRate LatestWcdmaSoftHandoverEventSuccessRate
        {
            get;
            private set;
        }

        /// <summary>
        /// Unlike the byte-array event rate composer, this method does not compare with the last
        /// value, so it sends on every call, even for repeated equal percentages.
        /// </summary>
        protected void Create(UtcTime utcTime, PercentageValue value)
        {
            LatestWcdmaSoftHandoverEventSuccessRate = new WcdmaSoftHandoverEventSuccessRate(utcTime, ProviderInstanceIdentity, value);
            Send(LatestWcdmaSoftHandoverEventSuccessRate);
        }


        /// <summary>
        /// To support gap in the log packet operation
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The guard stops an out-of-context element from being sent when nothing has been
            // emitted yet, or when the latest element fails IsNotNullAndInContext.
            if (IsNotNullAndInContext(LatestWcdmaSoftHandoverEventSuccessRate))
            {
                LatestWcdmaSoftHandoverEventSuccessRate = new WcdmaSoftHandoverEventSuccessRate(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaSoftHandoverEventSuccessRate);
            }
        }
    }
}
