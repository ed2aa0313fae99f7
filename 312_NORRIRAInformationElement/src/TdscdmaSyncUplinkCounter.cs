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
    using UnitEnum = NORRIRA.DataModel.Unit;
    using Value = System.Int32;

    /// <summary>
    /// Class TdscdmaSyncUplinkCounter.
    /// </summary>
    [SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1650:ElementDocumentationMustBeSpelledCorrectly", Justification = "Tdscdma, Ul is correct")]
    public sealed partial class TdscdmaSyncUplinkCounter : InformationElement<TdscdmaSyncUplinkCounter, Value>
    {
        /// <summary>
        /// Determines whether the specified key is valid.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns><see langword="true" /> if the specified key is valid; otherwise, <see langword="false" />.</returns>
        public override bool IsKeyValid(Value key)
        {
            return base.IsKeyValid(key);
        }

        /// <summary>
        /// Tries to convert to an <see cref="Value" /> value.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="unit">The unit.</param>
        /// <returns>The value if it is valid; otherwise, <see langword="null" />.</returns>
        public override int? ToInt32(Value key, UnitEnum unit)
        {
            if (!this.IsValid())
            {
                return null;
            }

            return this.Value;
        }

        /// <summary>
        /// Converts to a string.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="unit">The unit.</param>
        /// <returns>
        /// A <see langword="string" /> that represents this instance.
        /// </returns>
        public override string ToString(Value key, UnitEnum unit)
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
    /// Class TdscdmaSyncUplinkCounterComposer.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.TdScdmaSyncUplinkCounter)]
    public abstract class TdscdmaSyncUplinkCounterComposer : Composer
    {
        /// <summary>
        /// The latest TDSCDMA sync uplink counter
        /// </summary>
        private TdscdmaSyncUplinkCounter latestTdscdmaSyncUplinkCounter;

        /// <summary>
        /// Latests the TDSCDMA sync uplink counter.
        /// </summary>
        /// <value>The latest TDSCDMA sync uplink counter.</value>
        protected TdscdmaSyncUplinkCounter LatestTdscdmaSyncUplinkCounter
        {
            get { return this.latestTdscdmaSyncUplinkCounter; }
            private set { this.latestTdscdmaSyncUplinkCounter = value; }
        }

        /// <summary>
        /// Creates the specified UTC TIME.
        /// </summary>
        /// <param name="utcTime">The utc time.</param>
        /// <param name="value">The value.</param>
        protected void Create(UtcTime utcTime, int value)
        {
            this.LatestTdscdmaSyncUplinkCounter = new TdscdmaSyncUplinkCounter(utcTime, ProviderInstanceIdentity, value);
            this.Send(LatestTdscdmaSyncUplinkCounter);
        }

        /// <summary>
        /// Creates an out of context Tdscdma sync uplink counter.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestTdscdmaSyncUplinkCounter != null && this.LatestTdscdmaSyncUplinkCounter.InContext)
            {
                this.LatestTdscdmaSyncUplinkCounter = new TdscdmaSyncUplinkCounter(utcTime, ProviderInstanceIdentity);
                this.Send(this.LatestTdscdmaSyncUplinkCounter);
            }
        }
    }

    /// <summary>
    /// Class TdscdmaSyncUplinkCounterDescriptor.
    /// </summary>
    [Group(GroupCategory.None)]
    [SinglePropertyAccessor(PropertyAccessorType.SingleProperty)]
    [RadioTechnology(RadioTechnology.TdmaScdma)]
    [MiscCategory(MiscCategory.SignalingDebug)]
    [Description(InformationElementIdentity.TdScdmaSyncUplinkCounter)]
    public sealed partial class TdscdmaSyncUplinkCounterDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        /// <summary>
        /// Information element Descriptor's one and only instance.
        /// </summary>
        private static readonly TdscdmaSyncUplinkCounterDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Initializes static members of the <see cref="TdscdmaSyncUplinkCounterDescriptor"/> class.
        /// </summary>
        static TdscdmaSyncUplinkCounterDescriptor()
        {
            OneAndOnlyInstance = new TdscdmaSyncUplinkCounterDescriptor();
        }

        /// <summary>
        /// Gets the one and only instance.
        /// </summary>
        /// <value>InformationElementDescriptors one and only instance.</value>
        public static TdscdmaSyncUplinkCounterDescriptor Instance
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
            this.Add(UnitEnum.TdscdmaBitRatePathGain, UnitOptions.PresentationUnit);
        }

        /// <summary>
        /// Called when one should prepare a unit.
        /// </summary>
        /// <param name="unitDescriptor">The unit descriptor.</param>
        /// <remarks>
        /// This member overrides <see cref="InformationElementDescriptor{TKey,TValue}.OnPrepareUnit" />.
        /// </remarks>
        protected override void OnPrepareUnit(UnitDescriptor<Int32> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-50, 33);
            unitDescriptor.ValueRange.AddSubRange(-50, -25, Properties.Resources.UnavailableValue, Colors.Green);
            unitDescriptor.ValueRange.AddSubRange(-25, 0, Properties.Resources.UnavailableValue, Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(0, 33, Properties.Resources.UnavailableValue, Colors.Red);
        }
    }
}
