/*
 * Defines the information element for the mobile's CDMA protocol revision as a byte, with a
 * composer that sends elements only on change and a descriptor limiting the value to bounds 0 and
 * 7. A derived composer feeds decoded bytes to CreateIfChanged and calls CreateOutOfContext when
 * the reading lapses. LatestCdmaProtocolRevisionMobile is the state both methods read and replace,
 * and it decides whether anything is sent.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    #region Information element

    public sealed partial class CdmaProtocolRevisionMobile : InformationElement<CdmaProtocolRevisionMobile, byte>
    {
        /// <summary>
        /// The unused key and unit are part of the base signature. A valid byte such as 5 returns
        /// 5, and an invalid element returns no value.
        /// </summary>
        public override Nullable<int> ToInt32(int key, Unit unit) => this.IsValid() ? new Nullable<int>((int)this.Value) : new Nullable<int>();

        /// <summary>
        /// Formats with the invariant culture, and an invalid element yields an empty string.
        /// </summary>
        public override string ToString(int key, Unit unit) => this.IsValid() ? this.Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
    }

    #endregion

    #region Information element composer

    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.CdmaProtocolRevisionMobile)]
    public abstract class CdmaProtocolRevisionMobileComposer : Composer
    {
        private CdmaProtocolRevisionMobile latestCdmaProtocolRevisionMobile;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Acts only on an in-context element, so calling this before any reading has no
            // effect.
            if (this.LatestCdmaProtocolRevisionMobile != null && this.LatestCdmaProtocolRevisionMobile.InContext)
            {
                // Built without a value, this element replaces the latest before being sent.
                this.LatestCdmaProtocolRevisionMobile = new CdmaProtocolRevisionMobile(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestCdmaProtocolRevisionMobile);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // Byte CompareTo returns 0 only for equal values, so this fires on a first reading,
            // after an out-of-context element, or when the byte changes, for example from 2 to 3.
            if (this.LatestCdmaProtocolRevisionMobile == null ||
                !this.LatestCdmaProtocolRevisionMobile.InContext ||
                this.LatestCdmaProtocolRevisionMobile.Value.CompareTo(value) != 0)
            {
                this.LatestCdmaProtocolRevisionMobile = new CdmaProtocolRevisionMobile(utcTime, this.ProviderInstanceIdentity, value);
                this.Send(this.LatestCdmaProtocolRevisionMobile);
            }
        }

        protected CdmaProtocolRevisionMobile LatestCdmaProtocolRevisionMobile
        {
            get => this.latestCdmaProtocolRevisionMobile;
            private set => this.latestCdmaProtocolRevisionMobile = value;
        }
    }

    #endregion

    #region Information element descriptor

    [MeasurementCategory(DataModel.MeasurementCategory.Unknown)]
    [Description(IdentityRepository.InformationElementIdentity.CdmaProtocolRevisionMobile)]
    [RadioTechnology(IdentityRepository.RadioTechnology.Cdma)]
    [RadioTechnology(IdentityRepository.RadioTechnology.Gsm)]
    [SinglePropertyAccessor(PropertyAccessorType.Signed)]
    [MiscCategory(Domain.Refinement.MiscCategory.Handset)]
    [Group(Domain.Refinement.GroupCategory.System)]

    public sealed partial class CdmaProtocolRevisionMobileDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// The one descriptor instance, created once and returned by Instance.
        /// </summary>
        private static readonly CdmaProtocolRevisionMobileDescriptor OneAndOnlyInstance = new CdmaProtocolRevisionMobileDescriptor();

        public static CdmaProtocolRevisionMobileDescriptor Instance => OneAndOnlyInstance;

        protected override void OnAddUnits()
        {
            // Adds a unitless unit with bounds 0 and 7.
            this.Add(Unit.None, (byte)0, (byte)7, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            // Repeats the 0 to 7 bounds on the prepared unit descriptor, matching OnAddUnits.
            unitDescriptor.ValueRange.Set((byte)0, (byte)7);
        }
    }
    #endregion
}
