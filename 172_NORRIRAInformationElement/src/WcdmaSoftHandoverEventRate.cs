/*
 * Defines the WCDMA soft handover event rate element, whose contract carries a byte array, along
 * with a composer base that emits it. The descriptor is one shared instance made by the static
 * constructor, and FromContract rebuilds elements from contracts. Subclasses of the composer call
 * CreateIfChanged with each new byte sequence and CreateOutOfContext when the data stops. Both
 * methods check and replace LatestWcdmaSoftHandoverEventRate before calling Send, so an unchanged
 * byte sequence is never sent twice in a row.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Vendor-specific byte information
    /// </summary>
    [Description(InformationElementIdentity.WcdmaSoftHandoverEventRate)]
    [ContractType(typeof(InformationElementContract<byte[]>))]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MeasurementCategory(MeasurementCategory.Signaling)]
    [MiscCategory(MiscCategory.ServiceMonitor)]
    [Group(GroupCategory.WcdmaSoftHandover)]
    [MultiplePropertyAccessor(PropertyAccessorType.EnumeratedStructures, InformationElementDimensionIdentity.HandoverEventType)]
    public sealed partial class WcdmaSoftHandoverEventRateDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// This is set once by the static constructor, which runs before any member of the class is
        /// first used, so Instance never returns null.
        /// </summary>
        private static readonly WcdmaSoftHandoverEventRateDescriptor OneAndOnlyInstance;
        public static WcdmaSoftHandoverEventRateDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        static WcdmaSoftHandoverEventRateDescriptor()
        {
            OneAndOnlyInstance = new WcdmaSoftHandoverEventRateDescriptor();
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The as cast gives null instead of throwing when the contract carries a payload other
            // than a byte array.
            return new WcdmaSoftHandoverEventRate(contract as InformationElementContract<byte[]>);
        }
    }

    /// <summary>
    /// WCDMA soft handover event rate.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.WcdmaSoftHandoverEventRate)]
    public abstract class WcdmaSoftHandoverEventRateComposer : Composer
    {
        //Latest WCDMA soft handover event rate
        protected WcdmaSoftHandoverEventRate LatestWcdmaSoftHandoverEventRate
        {
            get; private set;
        }

        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<byte> value)
        {
            // A new element is sent when there is no earlier in-context element, or when the bytes
            // differ in content or order. For example, after {1,2}, another {1,2} sends nothing,
            // but {2,1} sends a new element.
            if (IsNotNullAndInContext(LatestWcdmaSoftHandoverEventRate) == false ||
                LatestWcdmaSoftHandoverEventRate.Value.SequenceEqual(value) == false)
            {
                // The latest element is replaced before Send, so the next call compares against
                // the value that was just emitted.
                LatestWcdmaSoftHandoverEventRate = new WcdmaSoftHandoverEventRate(utcTime, ProviderInstanceIdentity, value);
                Send(LatestWcdmaSoftHandoverEventRate);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The out-of-context element is sent only if the latest element is non-null and in
            // context, so nothing is sent before the first real value.
            if (IsNotNullAndInContext(LatestWcdmaSoftHandoverEventRate) == true)
            {
                LatestWcdmaSoftHandoverEventRate = new WcdmaSoftHandoverEventRate(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaSoftHandoverEventRate);
            }
        }
    }
}
