/*
 * Declares one integer information element. A singleton descriptor registers a unitless range of 0
 * to 1000. A composer builds element instances and sends them, and the element type returns its
 * value on request. A concrete composer subclass calls Create with each new reading and
 * CreateOutOfContext when the reading no longer applies. Both methods store the element they send
 * as the latest one, and that latest element decides whether an out-of-context element is sent at
 * all.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;

    using NORRIRA.Business;
    using NORRIRA.Configuration;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// Represents 'LTE Current Uplink Grant Size'.
    /// </summary>
    [DescriptionAttribute(37187)]
    [RadioTechnology(RadioTechnology.Lte)]
    [MiscCategory(MiscCategory.EpsMisc)]
    [Group(GroupCategory.EPS)]
    [SinglePropertyAccessor(PropertyAccessorType.Read)]
    [MeasurementCategory(MeasurementCategory.DataTransfer)]
    public sealed partial class EpsPdcchUplinkGrantCountCurrentDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        #region Fields

        /// <summary>
        /// The one and only instance of this descriptor.
        /// </summary>
        private static readonly EpsPdcchUplinkGrantCountCurrentDescriptor OneAndOnlyInstance;

        #endregion

        #region Construction

        /// <summary>
        /// Static constructor. De facto singleton creation.
        /// </summary>
        static EpsPdcchUplinkGrantCountCurrentDescriptor()
        {
            // Runs once, before Instance is first read, so every caller shares this one descriptor
            // object.
            OneAndOnlyInstance = new EpsPdcchUplinkGrantCountCurrentDescriptor();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the singleton instance of this descriptor.
        /// </summary>
        public static EpsPdcchUplinkGrantCountCurrentDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        #endregion

        #region Protected Overrides

        /// <see cref="EntityDescriptor.OnAddUnits"/>
        protected override void OnAddUnits()
        {
            // Registers Unit.None as both the preferred and the default unit, bounded to 0 through
            // 1000; OnPrepareUnit below sets the same bounds on the unit descriptor.
            this.Add(Unit.None, 0, 1000, UnitOptions.Preferred | UnitOptions.Default);
        }

        /// <see cref="EntityDescriptor&lt;Int32&gt;.OnPrepareUnit"/>
        protected override void OnPrepareUnit(UnitDescriptor<Int32> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 1000);
        }

        #endregion

        #region Private

        #endregion
    }

    [ComposesInformationElement(37187)]
    public abstract class EpsPdcchUplinkGrantCountCurrentComposer : Composer
    {
        #region Fields

        /// <summary>
        /// The latest information element instance created through any of the protected methods.
        /// </summary>
        private EpsPdcchUplinkGrantCountCurrent latestInformationElement;

        #endregion

        #region Protected

        /// <summary>
        /// Element most recently sent by Create or CreateOutOfContext; it is null until one of them
        /// sends, and only this class can replace it.
        /// </summary>
        protected EpsPdcchUplinkGrantCountCurrent LatestEpsPdcchUplinkGrantCountCurrent
        {
            get { return this.latestInformationElement; }
            private set { this.latestInformationElement = value; }
        }

        protected void Create(
            UtcTime utcTime,
            Int32 value)
        {
            // The element is stored before it is sent, so the property already refers to it while
            // Send runs.
            this.LatestEpsPdcchUplinkGrantCountCurrent = new EpsPdcchUplinkGrantCountCurrent(
                utcTime,
                this.ProviderInstanceIdentity,
                value);

            this.Send(this.LatestEpsPdcchUplinkGrantCountCurrent);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends only when the helper accepts the latest element; the replacement, built
            // without a value, then becomes the latest and is what the next call tests.
            if (InformationElement.IsNotNullAndInContext(this.LatestEpsPdcchUplinkGrantCountCurrent))
            {
                this.LatestEpsPdcchUplinkGrantCountCurrent = new EpsPdcchUplinkGrantCountCurrent(
                    utcTime,
                    this.ProviderInstanceIdentity);

                this.Send(this.LatestEpsPdcchUplinkGrantCountCurrent);
            }
        }

        #endregion
    }

    /// <summary>
    /// LTE: UE-specific
    /// </summary>
    public sealed partial class EpsPdcchUplinkGrantCountCurrent : InformationElement<EpsPdcchUplinkGrantCountCurrent, Int32>
    {
        #region Public Overrides

        /// <see cref="InformationElement.ToInt32"/>
        public override Nullable<Int32> ToInt32(Int32 key, Unit unit)
        {
            // Returns the stored integer unchanged for any key and unit that IsValid accepts, and
            // null otherwise, so callers must handle a missing value.
            if (this.IsValid(key, unit))
            {
                return this.Value;
            }

            return null;
        }

        /// <see cref="InformationElement.ToString(Int32?, Unit)"/>
        public override string ToString(Int32 key, Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                // Invariant culture keeps the text, such as 250, independent of the machine's
                // locale; a rejected key or unit gives an empty string, not null.
                return this.Value.ToString(CultureInfo.InvariantCulture);
            }

            return string.Empty;
        }

        #endregion
    }
}
