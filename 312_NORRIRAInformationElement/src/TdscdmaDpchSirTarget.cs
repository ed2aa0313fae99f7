namespace NORRIRA.InformationElement
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Windows.Media;
    using IdentityRepository;
    using Refinement.Composer;
    using Refinement.InformationElement;
    using Refinement.Utility;
    using DataModel;
    using Domain.Refinement;

    /// <summary>
    /// Class TdscdmaDpchSirTarget.
    /// </summary>
    public sealed partial class TdscdmaDpchSirTarget : InformationElement<TdscdmaDpchSirTarget, Double>
    {
        /// <summary>
        /// Tries to convert to an <see cref="Double" /> value.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="unit">The unit.</param>
        /// <returns>
        ///   The value if it is valid; otherwise, <see langword="null" />.
        /// </returns>
        public override double? ToDouble(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }

            return this.Value;
        }

        /// <summary>
        /// Converts to a string.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="unit">Specifies the unit.</param>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString(int key, Unit unit)
        {
            double? value = this.ToDouble(key, unit);

            if (!value.HasValue)
            {
                return string.Empty;
            }

            return value.Value.ToString(CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// Class TdscdmaDpchSirTargetComposer.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.TdScdmaDpchSirTarget)]
    public abstract class TdscdmaDpchSirTargetComposer : Composer
    {
        /// <summary>
        /// The latest TDSCDMA dpch sir target
        /// </summary>
        private TdscdmaDpchSirTarget latestTdscdmaDpchSirTarget;

        /// <summary>
        /// Latests the TDSCDMA dpch sir target.
        /// </summary>
        /// <value>The latest TDSCDMA dpch sir target.</value>
        protected TdscdmaDpchSirTarget LatestTdscdmaDpchSirTarget
        {
            get { return this.latestTdscdmaDpchSirTarget; }
            private set { this.latestTdscdmaDpchSirTarget = value; }
        }

        /// <summary>
        /// Creates the specified UTC TIME.
        /// </summary>
        /// <param name="utcTime">The utc time.</param>
        /// <param name="value">The value.</param>
        protected void Create(UtcTime utcTime, double value)
        {
            this.LatestTdscdmaDpchSirTarget = new TdscdmaDpchSirTarget(utcTime, ProviderInstanceIdentity, value);
            this.Send(LatestTdscdmaDpchSirTarget);
        }

        /// <summary>
        /// Create out of context Tdscdma DPCH Sir Target
        /// </summary>
        /// <param name="utcTime">UTC time</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestTdscdmaDpchSirTarget != null && this.LatestTdscdmaDpchSirTarget.InContext)
            {
                this.LatestTdscdmaDpchSirTarget = new TdscdmaDpchSirTarget(utcTime, ProviderInstanceIdentity);
                this.Send(this.LatestTdscdmaDpchSirTarget);
            }
        }

        /// <summary>
        /// Create if changed.
        /// </summary>
        /// <param name="utcTime">UTC time.</param>
        /// <param name="value">New value.</param>
        protected void CreateIfChanged(UtcTime utcTime, double value)
        {
            double latestValue;
            if (this.LatestTdscdmaDpchSirTarget == null || !this.LatestTdscdmaDpchSirTarget.InContext)
            {
                this.Create(utcTime, value);
            }
            else
            {
                latestValue = this.LatestTdscdmaDpchSirTarget.Value;
                if (latestValue.CompareTo(value) != 0)
                {
                    this.Create(utcTime, value);
                }
            }
        }
    }

    /// <summary>
    /// Class TdscdmaDpchSirTargetDescriptor.
    /// </summary>
    [MiscCategory(MiscCategory.SignalingDebug)]
    [SinglePropertyAccessor(PropertyAccessorType.LongValue)]
    [Description(InformationElementIdentity.TdScdmaDpchSirTarget)]
    [RadioTechnology(RadioTechnology.TdmaScdma)]
    public sealed partial class TdscdmaDpchSirTargetDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Holds one and only instance.
        /// </summary>
        private static readonly TdscdmaDpchSirTargetDescriptor m_instance;

        /// <summary>
        /// Initializes static members of the <see cref="TdscdmaDpchSirTargetDescriptor"/> class.
        /// </summary>
        static TdscdmaDpchSirTargetDescriptor()
        {
            m_instance = new TdscdmaDpchSirTargetDescriptor();
        }

        /// <summary>
        /// Gets the one and only instance.
        /// </summary>
        /// <value>InformationElementDescriptors one and only instance.</value>
        public static TdscdmaDpchSirTargetDescriptor Instance
        {
            get { return m_instance; }
        }

        /// <summary>
        /// Called when one should add units.
        /// </summary>
        /// <remarks>
        /// This member overrides <see cref="InformationElementDescriptor{TKey,TValue}.OnAddUnits" />.
        /// </remarks>
        protected override void OnAddUnits()
        {
            this.Add(Unit.Decibel, UnitOptions.None);
        }

        /// <summary>
        /// Called when one should prepare a unit.
        /// </summary>
        /// <param name="unitDescriptor">The unit descriptor.</param>
        /// <remarks>
        /// This member overrides <see cref="InformationElementDescriptor{TKey,TValue}.OnPrepareUnit" />.
        /// </remarks>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-20, 20);
            unitDescriptor.ValueRange.AddSubRange(-20, -10, Properties.Resources.UnavailableValue, Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-10, 10, Properties.Resources.UnavailableValue, Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(10, 20, Properties.Resources.UnavailableValue, Colors.Green);
        }
    }
}
