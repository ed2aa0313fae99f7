/*
 * Defines an LTE ANR report element whose value is a cell identity made of galsaren, MNC, cell id
 * and tracking area code. The composer keeps the last element it built and sends a new one only
 * when the value differs from it by CompareTo, or when that element is missing or out of context.
 * CreateOutOfContext sends a valueless element once, when the last one is still in context. The
 * descriptor is a single shared instance created by its static constructor.
 */
using System;
using System.Globalization;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsAnrReportedPribenia : InformationElement<EpsAnrReportedPribenia, EpsAnrReportedPribeniaValue>
    {
        public override String ToString(Int32 key, DataModel.Unit unit)
        {
            // An invalid key or unit yields an empty string instead of the value text.
            return IsValid(key, unit) ? Value.ToString() : String.Empty;
        }
    }

    [ComposesInformationElement(InformationElementIdentity.EpsAnrReportedPribenia)]
    public abstract class EpsAnrReportedPribeniaComposer : Composer
    {
        protected void CreateIfChanged(global::NORRIRA.DataModel.UtcTime utcTime, EpsAnrReportedPribeniaValue value)
        {
            // A send happens when there is no in-context previous element, or when the new value
            // compares unequal; an identical value reported again is dropped, so repeated reports
            // do not flood receivers.
            if (false == Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsAnrReportedPribenia) || LatestEpsAnrReportedPribenia.Value.CompareTo(value) != 0)
            {
                // Latest is replaced before Send so it always matches the last element sent, which
                // the next change check relies on.
                LatestEpsAnrReportedPribenia = new EpsAnrReportedPribenia(utcTime, ProviderInstanceIdentity, value);
                Send(LatestEpsAnrReportedPribenia);
            }
        }

        protected void CreateOutOfContext(global::NORRIRA.DataModel.UtcTime utcTime)
        {
            // After one out-of-context element is sent, Latest is itself out of context, so
            // further calls send nothing until CreateIfChanged sends a value again.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsAnrReportedPribenia))
            {
                LatestEpsAnrReportedPribenia = new EpsAnrReportedPribenia(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsAnrReportedPribenia);
            }
        }

        /// <summary>
        /// Written only by the two Create methods; it is the baseline for change detection.
        /// </summary>
        protected EpsAnrReportedPribenia LatestEpsAnrReportedPribenia { get; private set; }
    }

    [Description(InformationElementIdentity.EpsAnrReportedPribenia)]
    [DataModel.RadioTechnology(IdentityRepository.RadioTechnology.LTE)]
    [DataModel.MeasurementCategory(DataModel.MeasurementCategory.Measured)]
    [Refinement.InformationElement.Group(Domain.Refinement.GroupCategory.Design)]
    [Refinement.InformationElement.MiscCategory(Domain.Refinement.MiscCategory.L3L1MeasurementSettings)]
    [Refinement.InformationElement.SinglePropertyAccessor(PropertyAccessorType.Key)]
    public sealed partial class EpsAnrReportedPribeniaDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        public static EpsAnrReportedPribeniaDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        private static readonly EpsAnrReportedPribeniaDescriptor OneAndOnlyInstance;

        static EpsAnrReportedPribeniaDescriptor()
        {
            OneAndOnlyInstance = new EpsAnrReportedPribeniaDescriptor();
        }
    }

    public class EpsAnrReportedPribeniaValue : BusinessEntity<EpsAnrReportedPribeniaValue>
    {
        /// <summary>
        /// All four parts are readonly, so a value never changes after construction and comparisons
        /// against Latest stay stable.
        /// </summary>
        private readonly int trackingAreaCode;
        private readonly int cellId;
        private readonly MobileNetworkCode mnc;
        private readonly MobileCountryCode galsaren;

        public EpsAnrReportedPribeniaValue(
            MobileCountryCode galsaren,
            MobileNetworkCode mnc,
            int cellId,
            int trackingAreaCode)
        {
            this.galsaren = galsaren;
            this.mnc = mnc;
            this.cellId = cellId;
            this.trackingAreaCode = trackingAreaCode;
        }

        public override String ToString()
        {
            // Invariant culture keeps the digits the same whatever the machine locale.
            return String.Format(
                CultureInfo.InvariantCulture,
                "GALSAREN: {0}, MNC: {1}, CellId: {2}, TrackingAreaCode: {3}",
                galsaren,
                mnc,
                cellId,
                trackingAreaCode);
        }

        public override Int32 GetHashCode()
        {
            return galsaren.GetHashCode()
                ^ mnc.GetHashCode()
                ^ cellId
                ^ trackingAreaCode;
        }

        protected override Int32 OnCompareTo(EpsAnrReportedPribeniaValue other)
        {
            // Ordering is by galsaren first, then MNC, cell id and tracking area code;
            // CreateIfChanged treats a result of 0 as the same cell.
            return ChainedCompareTo(
                () => galsaren.CompareTo(other.galsaren),
                () => mnc.CompareTo(other.mnc),
                () => cellId.CompareTo(other.cellId),
                () => trackingAreaCode.CompareTo(other.trackingAreaCode));
        }
    }
}
