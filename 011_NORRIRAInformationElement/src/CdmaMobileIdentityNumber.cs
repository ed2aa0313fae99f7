/*
 * Wraps a string-valued CDMA mobile identity number in an information element, and supplies a
 * composer base that sends a new element only when the value or its context changes. A derived
 * composer calls CreateIfChanged with each decoded value and CreateOutOfContext when the value no
 * longer applies. Both methods record the element they pass to Send in
 * LatestCdmaMobileIdentityNumber. The descriptor is a single shared instance that carries the
 * element's metadata attributes.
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

    public sealed partial class CdmaMobileIdentityNumber : InformationElement<CdmaMobileIdentityNumber, string>
    {
        /// <summary>
        /// Returns the stored string unchanged when the element is valid and an empty string
        /// otherwise; key and unit are not used.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            return IsValid() ? Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
    }

    #endregion

    #region Composer

    [ComposesInformationElement(InformationElementIdentity.CdmaMobileIdentityNumber)]
    public abstract class CdmaMobileIdentityNumberComposer : Composer
    {
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent when no element exists yet or the latest one is already not in
            // context, so a value-less element follows only an in-context one.
            if (LatestCdmaMobileIdentityNumber == null || !LatestCdmaMobileIdentityNumber.InContext)
            {
                return;
            }

            LatestCdmaMobileIdentityNumber = new CdmaMobileIdentityNumber(utcTime, ProviderInstanceIdentity);

            Send(LatestCdmaMobileIdentityNumber);
        }

        protected void CreateIfChanged(UtcTime utcTime, string value)
        {
            // The comparison is ordinal and therefore case-sensitive: "A1" after "a1" counts as a
            // change and sends a new element, while the same text twice sends nothing. A null
            // value compares equal only to a stored null.
            if (LatestCdmaMobileIdentityNumber == null || !LatestCdmaMobileIdentityNumber.InContext || String.CompareOrdinal(LatestCdmaMobileIdentityNumber.Value, value) != 0)
            {
                Create(utcTime, value);
            }
        }

        protected CdmaMobileIdentityNumber LatestCdmaMobileIdentityNumber { get; private set; }

        private void Create(UtcTime utcTime, string value)
        {
            LatestCdmaMobileIdentityNumber = new CdmaMobileIdentityNumber(utcTime, ProviderInstanceIdentity, value);

            Send(LatestCdmaMobileIdentityNumber);
        }
    }

    #endregion

    #region Descriptor

    [Domain.Refinement.Description(InformationElementIdentity.CdmaMobileIdentityNumber)]
    [DataModel.MeasurementCategory(DataModel.MeasurementCategory.RealValue)]
    [DataModel.RadioTechnology(RadioTechnology.Cdma)]
    [Refinement.InformationElement.Group]
    [SinglePropertyAccessor(PropertyAccessorType.Default)]
    [MiscCategory(MiscCategory.DeviceIdentity)]
    public sealed partial class CdmaMobileIdentityNumberDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly CdmaMobileIdentityNumberDescriptor OneAndOnlyInstance = new CdmaMobileIdentityNumberDescriptor();

        public static CdmaMobileIdentityNumberDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }

    #endregion
}
