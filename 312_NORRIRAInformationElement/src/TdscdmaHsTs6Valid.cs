namespace NORRIRA.InformationElement
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Windows.Media;
    using IdentityRepository;
    using Refinement;
    using Refinement.Composer;
    using Refinement.InformationElement;
    using Refinement.Utility;
    using DataModel;
    using Domain.Refinement;
    using Unit = NORRIRA.DataModel.Unit;
    using Value = System.Int32;

    /// <summary>
    /// Class TdscdmaHsTs6ValidComposer the base class for the TDSCDMA-HS TS6 Valid Information Element(IE)
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.TdScdmaHsTs6Valid)]
    public abstract class TdscdmaHsTs6ValidComposer : Composer
    {
        /// <summary>
        /// TdscdmaHsTs6Valid information element.
        /// </summary>
        private TdscdmaHsTs6Valid latestTdscdmaHsTs6Valid;

        /// <summary>
        /// Latest the TDSCDMA HS TS6 Valid element.
        /// </summary>
        /// <value>The latest Tdscdma HS TS6 Valid information element.</value>
        protected TdscdmaHsTs6Valid LatestTdscdmaHsTs6Valid
        {
            get { return this.latestTdscdmaHsTs6Valid; }
            private set { this.latestTdscdmaHsTs6Valid = value; }
        }

        /// <summary>
        /// Create an out of context TDSCDMA HS TS6 valid , if we already have a TDSCDMA HS TS6 valid and it is in context.
        /// </summary>
        /// <param name="utcTime">UTC time</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestTdscdmaHsTs6Valid == null)
            {
                return;
            }

            if (!this.LatestTdscdmaHsTs6Valid.InContext)
            {
                return;
            }

            this.LatestTdscdmaHsTs6Valid = new TdscdmaHsTs6Valid(utcTime, ProviderInstanceIdentity);
            this.Send(this.LatestTdscdmaHsTs6Valid);
        }

        /// <summary>
        /// Create if changed
        /// </summary>
        /// <param name="utcTime">UTC time</param>
        /// <param name="value">New value</param>
        protected void CreateIfChanged(UtcTime utcTime, Value value)
        {
            if (this.LatestTdscdmaHsTs6Valid == null || !this.LatestTdscdmaHsTs6Valid.InContext)
            {
                this.Create(utcTime, value);
            }
            else
            {
                Value latestValue = this.LatestTdscdmaHsTs6Valid.Value;
                if (latestValue.CompareTo(value) != 0)
                {
                    this.Create(utcTime, value);
                }
            }
        }

        /// <summary>
        /// Create a TDSCDMA HS TS6 Valid.
        /// </summary>
        /// <param name="utcTime">UTC time</param>
        /// <param name="value">Value</param>
        protected void Create(UtcTime utcTime, Value value)
        {
            this.LatestTdscdmaHsTs6Valid = new TdscdmaHsTs6Valid(utcTime, ProviderInstanceIdentity, value);
            this.Send(this.LatestTdscdmaHsTs6Valid);
        }
    }

    /// <summary>
    /// Class TdscdmaHsTs6Valid.
    /// </summary>
    public sealed partial class TdscdmaHsTs6Valid : InformationElement<TdscdmaHsTs6Valid, Value>
    {
        /// <summary>
        /// Tries to convert to an <see cref="Int32" /> value.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="unit">The unit.</param>
        /// <returns>The value if it is valid; otherwise, <see langword="null" />.</returns>
        public override int? ToInt32(Value key, Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                return this.Value;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Converts to a string.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="unit">The unit.</param>
        /// <returns>
        /// A <see cref="String" /> that represents this instance.
        /// </returns>
        public override string ToString(Value key, Unit unit)
        {
            Value? value = this.ToInt32(key, unit);

            if (!value.HasValue)
            {
                return string.Empty;
            }

            return value.Value.ToString(CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// Class TdscdmaHsTs6ValidDescriptor is the description of the TDSCDMA HS TS6 Valid information element
    /// </summary>
    [Description(InformationElementIdentity.TdScdmaHsTs6Valid)]
    [RadioTechnology(RadioTechnology.TdmaScdma)]
    [MiscCategory(MiscCategory.SignalingDebug)]
    [SinglePropertyAccessor(PropertyAccessorType.SingleProperty)]
    public sealed partial class TdscdmaHsTs6ValidDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Information element descriptors one and only instance.
        /// </summary>
        private static readonly TdscdmaHsTs6ValidDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Initializes static members of the <see cref="TdscdmaHsTs6ValidDescriptor"/> class.
        /// </summary>
        static TdscdmaHsTs6ValidDescriptor()
        {
            OneAndOnlyInstance = new TdscdmaHsTs6ValidDescriptor();
        }

        /// <summary>
        /// Gets the one and only instance.
        /// </summary>
        /// <value>InformationElementDescriptors one and only instance.</value>
        public static TdscdmaHsTs6ValidDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Called when one should add units.
        /// </summary>
        /// <remarks>
        /// This member overrides <see cref="InformationElementDescriptor{TKey,TValue}.OnAddUnits" />.
        /// </remarks>
        protected override void OnAddUnits()
        {
            this.Add(Unit.Number, UnitOptions.None);
        }

        /// <summary>
        /// Called when one should prepare a unit.
        /// </summary>
        /// <param name="unitDescriptor">The unit descriptor.</param>
        /// <remarks>
        /// This member overrides <see cref="InformationElementDescriptor{TKey,TValue}.OnPrepareUnit" />.
        /// </remarks>
        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 0xFFFFFFF, Colors.Green);
        }
    }
}
