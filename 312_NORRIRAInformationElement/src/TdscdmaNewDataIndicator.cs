namespace NORRIRA.InformationElement
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using IdentityRepository;
    using Refinement.Composer;
    using Refinement.InformationElement;
    using Refinement.Utility;
    using DataModel;
    using Domain.Refinement;

    /// <summary>
    /// Class TdscdmaNewDataIndicatorComposer the base class for the Tdscdma New Data Indicator
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.TdscdmaNewDataIndicator)]
    public abstract class TdscdmaNewDataIndicatorComposer : Composer
    {
        /// <summary>
        /// TDSCDMA New data indicator
        /// </summary>
        private TdscdmaNewDataIndicator latestTdscdmaNewDataIndicator;

        /// <summary>
        /// Latests the TDSCDMA New Data Indicator
        /// </summary>
        /// <value>The latest TDSCDMA New Data Indicator.</value>
        protected TdscdmaNewDataIndicator LatestTdscdmaNewDataIndicator
        {
            get { return this.latestTdscdmaNewDataIndicator; }
            private set { this.latestTdscdmaNewDataIndicator = value; }
        }

        /// <summary>
        /// Creates a TDSCDMA New Data Indicator.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="value">The value.</param>
        protected void Create(UtcTime utcTime, int value)
        {
            this.LatestTdscdmaNewDataIndicator = new TdscdmaNewDataIndicator(utcTime, ProviderInstanceIdentity, value);
            this.Send(LatestTdscdmaNewDataIndicator);
        }

        /// <summary>
        /// Creates if changed
        /// </summary>
        /// <param name="utcTime">UTC time</param>
        /// <param name="value">New value</param>
        protected void CreateIfChanged(UtcTime utcTime, int value)
        {
            if (this.LatestTdscdmaNewDataIndicator == null || !this.LatestTdscdmaNewDataIndicator.InContext)
            {
                this.Create(utcTime, value);
            }
            else
            {
                int latestValue = this.LatestTdscdmaNewDataIndicator.Value;
                if (latestValue.CompareTo(value) != 0)
                {
                    this.Create(utcTime, value);
                }
            }
        }

        /// <summary>
        /// Creates an out of context TDSCDMA New Data Indicator, if we already have a TDSCDMA New Data Indicator and if the TDSCDMA New Data Indicator is in context.
        /// </summary>
        /// <param name="utcTime">UTC time</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestTdscdmaNewDataIndicator == null)
            {
                return;
            }

            if (!this.LatestTdscdmaNewDataIndicator.InContext)
            {
                return;
            }

            this.LatestTdscdmaNewDataIndicator = new TdscdmaNewDataIndicator(utcTime, ProviderInstanceIdentity);
            this.Send(this.LatestTdscdmaNewDataIndicator);
        }
    }

    /// <summary>
    /// Class TdscdmaNewDataIndicator
    /// </summary>
    public sealed partial class TdscdmaNewDataIndicator : InformationElement<TdscdmaNewDataIndicator, int>
    {
        /// <summary>
        /// Determines whether the specified key is valid.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns><see langword="true" /> if the specified key is valid; otherwise, <see langword="false" />.</returns>
        public override bool IsKeyValid(int key)
        {
            return base.IsKeyValid(key);
        }

        /// <summary>
        /// Tries to convert to an <see cref="Int32" /> value.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="unit">The unit.</param>
        /// <returns>The value if it is valid; otherwise, <see langword="null" />.</returns>
        public override int? ToInt32(int key, Unit unit)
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
        /// <param name="unit">Specifies the unit.</param>
        /// <returns>A <see langword="string" /> that represents this instance.</returns>
        public override string ToString(int key, Unit unit)
        {
            int? value = this.ToInt32(key, unit);
            if (value.HasValue)
            {
                return value.ToString();
            }
            else
            {
                return string.Empty;
            }
        }
    }

    /// <summary>
    /// Class TdscdmaNewDataIndicatorDescriptor is the description of the TDSCDMA NEW data indicator
    /// </summary>
    [RadioTechnology(RadioTechnology.TdmaScdma)]
    [MiscCategory(MiscCategory.SignalingDebug)]
    [Description(InformationElementIdentity.TdscdmaNewDataIndicator)]
    [SinglePropertyAccessor(PropertyAccessorType.SingleProperty)]
    public sealed partial class TdscdmaNewDataIndicatorDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Information element descriptor's one and only instance.
        /// </summary>
        private static readonly TdscdmaNewDataIndicatorDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Initializes static members of the <see cref="TdscdmaNewDataIndicatorDescriptor"/> class.
        /// </summary>
        static TdscdmaNewDataIndicatorDescriptor()
        {
            OneAndOnlyInstance = new TdscdmaNewDataIndicatorDescriptor();
        }

        /// <summary>
        /// Gets the one and only instance.
        /// </summary>
        /// <value>InformationElementDescriptors one and only instance.</value>
        public static TdscdmaNewDataIndicatorDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }
}
