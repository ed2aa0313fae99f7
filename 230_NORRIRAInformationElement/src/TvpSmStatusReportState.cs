/*
 * Models the SM status report state as an information element holding a three-value enum, with an
 * abstract composer that sends one element per call and a singleton descriptor tagged for both
 * WCDMA and GSM. A valid element converts to its enum number through ToInt32 and to a display
 * string through StringValue.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    public sealed partial class TvpSmStatusReportState : InformationElement<TvpSmStatusReportState, TvpSmStateValue>
    {
        public override Nullable<int> ToInt32(int key, Unit unit)
        {
            // Gives the enum's number, for example 2 for Allocated, and null when the element is
            // not valid.
            return IsValid() ? new Nullable<int>((int)Value) : null;
        }

        /// <summary>
        /// Converts a value into a string.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            return IsValid() ? Value.StringValue() : string.Empty;
        }
    }

    /// <summary>
    /// A composer of TvpSmStatusReportState information elements.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.TvpSmStatusReportState)]
    public abstract class TvpSmStatusReportStateComposer : Composer
    {
        /// <summary>
        /// Creates a new TvpSmStatusReportState information element.
        /// </summary>
        protected void Create(UtcTime utcTime, byte value)
        {
            // The byte is cast unchecked, so values above 2 become unnamed states; every call
            // sends a new element, with no check against the previous one.
            var aValue = (TvpSmStateValue)value;

            Send(new TvpSmStatusReportState(utcTime, ProviderInstanceIdentity, aValue));
        }
    }

    /// <summary>
    /// An information element descriptor for TvpSmStatusReportState.
    /// </summary>
    [Description(InformationElementIdentity.TvpSmStatusReportState)]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Wcdma)]
    [MiscCategory(MiscCategory.Misc)]
    [GroupAttribute(GroupCategory.Ip)]
    [SinglePropertyAccessor(PropertyAccessorType.IndependentOfKey)]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Gsm)]
    [ContainedEnumeration(typeof(TvpSmStateValue))]
    public sealed partial class TvpSmStatusReportStateDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// A shared instance, built once by the static constructor.
        /// </summary>
        private static readonly TvpSmStatusReportStateDescriptor m_instance;
        public static TvpSmStatusReportStateDescriptor Instance { get { return m_instance; } }

        static TvpSmStatusReportStateDescriptor()
        {
            m_instance = new TvpSmStatusReportStateDescriptor();
        }
    }

    /// <summary>
    /// Codes 0 to 2 are the only named values.
    /// </summary>
    public enum TvpSmStateValue
    {
        NotAllocated = 0x00,
        Requested = 0x01,
        Allocated = 0x02
    }
}
