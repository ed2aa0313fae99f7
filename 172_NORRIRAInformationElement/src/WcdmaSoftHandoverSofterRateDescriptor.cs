/*
 * Defines the WCDMA soft handover softer rate element, whose contract is a nullable double, along
 * with a composer base that emits it. The descriptor is one shared instance, and FromContract
 * turns contracts back into elements. Subclasses call Create for each percentage and
 * CreateOutOfContext when the data stops. Both methods update LatestWcdmaSoftHandoverSofterRate
 * before Send, and the out-of-context check depends on that stored element.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Percentage information element generated from Event Statistics system logging packet item.
    /// </summary>
    [Description(InformationElementIdentity.WcdmaSoftHandoverSofterRate)]
    [ContractType(typeof(InformationElementContract<Double?>))]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MeasurementCategory(MeasurementCategory.Signaling)]
    [MiscCategory(MiscCategory.ServiceMonitor)]
    [Group(GroupCategory.WcdmaSoftHandover)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    public sealed partial class WcdmaSoftHandoverSofterRateDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// The static constructor sets this once before first use, so Instance always returns the
        /// same object.
        /// </summary>
        private static readonly WcdmaSoftHandoverSofterRateDescriptor OneAndOnlyInstance;
        public static WcdmaSoftHandoverSofterRateDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        static WcdmaSoftHandoverSofterRateDescriptor()
        {
            OneAndOnlyInstance = new WcdmaSoftHandoverSofterRateDescriptor();
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The as cast gives null rather than throwing if the contract is not the
            // nullable-double kind.
            return new WcdmaSoftHandoverSofterRate(informationElementContract as InformationElementContract<Double?>);
        }
    }

    /// <summary>
    /// WCDMA soft handover softer rate.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.WcdmaSoftHandoverSofterRate)]
    public abstract class WcdmaSoftHandoverSofterRateComposer : Composer
    {
        //Latest WCDMA soft handover softer rate
        protected WcdmaSoftHandoverSofterRate LatestWcdmaSoftHandoverSofterRate
        {
            get;
            private set;
        }

        /// <summary>
        /// There is no comparison with the last value here, so each call emits a new element, even
        /// when the percentage is unchanged.
        /// </summary>
        protected void Create(UtcTime utcTime, PercentageValue value)
        {
            LatestWcdmaSoftHandoverSofterRate = new WcdmaSoftHandoverSofterRate(utcTime, ProviderInstanceIdentity, value);
            Send(LatestWcdmaSoftHandoverSofterRate);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // With no earlier element, or one that fails IsNotNullAndInContext, nothing is sent.
            if (IsNotNullAndInContext(LatestWcdmaSoftHandoverSofterRate))
            {
                LatestWcdmaSoftHandoverSofterRate = new WcdmaSoftHandoverSofterRate(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaSoftHandoverSofterRate);
            }
        }
    }
}
