/*
 * Represents a 64-bit EPS M-TMSI as an information element and provides a composer base that does
 * not resend unchanged values. CreateIfChanged builds and sends a new element when the last one is
 * missing, out of context, or holds a different number. CreateOutOfContext sends a value-less
 * element only when the last one exists and is in context. Both methods store what they send in
 * LatestEpsMtmsi.
 */
#region

using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

#endregion

namespace NORRIRA.InformationElement
{
    #region Information element

    public sealed partial class EpsMtmsi : InformationElement<EpsMtmsi, long>
    {
        public override string ToString(int key, Unit unit)
        {
            // Formats through string.Format with the invariant culture, so 123456789 renders as
            // "123456789". An element that is invalid for the given key and unit gives an empty
            // string.
            return !IsValid(key, unit)
                ? string.Empty
                : string.Format(CultureInfo.InvariantCulture, "{0}", Value);
        }
    }

    #endregion

    #region Composer

    [ComposesInformationElement(InformationElementIdentity.EpsMtmsi)]
    public abstract class EpsMtmsiComposer : Composer
    {
        protected void CreateIfChanged(UtcTime utcTime, long value)
        {
            // The helper covers both the null test and the context test, and the ||
            // short-circuits, so Value is read only on an existing, in-context element.
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsMtmsi) || LatestEpsMtmsi.Value.CompareTo(value) != 0)
            {
                LatestEpsMtmsi = new EpsMtmsi(utcTime, ProviderInstanceIdentity, value);

                Send(LatestEpsMtmsi);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Unlike CreateIfChanged, this sends nothing on first use, because there is no
            // in-context element to close.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsMtmsi))
            {
                LatestEpsMtmsi = new EpsMtmsi(utcTime, ProviderInstanceIdentity);

                Send(LatestEpsMtmsi);
            }
        }

        protected EpsMtmsi LatestEpsMtmsi { get; private set; }

        protected EpsMtmsiComposer()
        {
        }
    }

    #endregion

    #region Descriptor

    [Domain.Refinement.Description(InformationElementIdentity.EpsMtmsi)]
    [DataModel.MeasurementCategory(DataModel.MeasurementCategory.RealValue)]
    [DataModel.RadioTechnology(RadioTechnology.Lte)]
    [Refinement.InformationElement.Group]
    [SinglePropertyAccessor(PropertyAccessorType.Default)]
    [MiscCategory(MiscCategory.DeviceIdentity)]
    public sealed partial class EpsMtmsiDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly EpsMtmsiDescriptor OneAndOnlyInstance = new EpsMtmsiDescriptor();

        public static EpsMtmsiDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }

    #endregion
}
