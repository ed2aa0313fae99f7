namespace NORRIRA.InformationElement
{
    using System;
    using System.Diagnostics.CodeAnalysis;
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
    /// Class TdscdmaHsTs5ValidComposer the base class for the TDSCDMA-HS TS5 Valid Information Element(IE)
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.TdScdmaHsTs5Valid)]
    public abstract class TdscdmaHsTs5ValidComposer : Composer
    {
        /// <summary>
        /// TdscdmaHsTs5Valid information element.
        /// </summary>
        private TdscdmaHsTs5Valid latestTdscdmaHsTs5Valid;

        /// <summary>
        /// Latest the TDSCDMA HS TS5 Valid element.
        /// </summary>
        /// <value>The latest Tdscdma HS TS5 Valid information element.</value>
        protected TdscdmaHsTs5Valid LatestTdscdmaHsTs5Valid
        {
            get { return this.latestTdscdmaHsTs5Valid; }
            private set { this.latestTdscdmaHsTs5Valid = value; }
        }

        /// <summary>
        /// Create an out of context TDSCDMA HS TS5 valid , if we already have a TDSCDMA HS TS5 valid and it is in context.
        /// </summary>
        /// <param name="utcTime">UTC time</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestTdscdmaHsTs5Valid == null)
            {
                return;
            }

            if (!this.LatestTdscdmaHsTs5Valid.InContext)
            {
                return;
            }

            this.LatestTdscdmaHsTs5Valid = new TdscdmaHsTs5Valid(utcTime, ProviderInstanceIdentity);
            this.Send(this.LatestTdscdmaHsTs5Valid);
        }

        /// <summary>
        /// Create if changed
        /// </summary>
        /// <param name="utcTime">UTC time</param>
        /// <param name="value">New value</param>
        protected void CreateIfChanged(UtcTime utcTime, Value value)
        {
            if (this.LatestTdscdmaHsTs5Valid == null || !this.LatestTdscdmaHsTs5Valid.InContext)
            {
                this.Create(utcTime, value);
            }
            else
            {
                Value latestValue = this.LatestTdscdmaHsTs5Valid.Value;
                if (latestValue.CompareTo(value) != 0)
                {
                    this.Create(utcTime, value);
                }
            }
        }

        /// <summary>
        /// Create a TDSCDMA HS TS5 Valid.
        /// </summary>
        /// <param name="utcTime">UTC time</param>
        /// <param name="value">Value</param>
        protected void Create(UtcTime utcTime, Value value)
        {
            this.LatestTdscdmaHsTs5Valid = new TdscdmaHsTs5Valid(utcTime, ProviderInstanceIdentity, value);
            this.Send(this.LatestTdscdmaHsTs5Valid);
        }
    }

    /// <summary>
    /// Class TdscdmaHsTs5ValidDescriptor is the description of the TDSCDMA HS TS5 Valid information element
    /// </summary>
    [MiscCategory(MiscCategory.SignalingDebug)]
    [Description(InformationElementIdentity.TdScdmaHsTs5Valid)]
    [SinglePropertyAccessor(PropertyAccessorType.SingleProperty)]
    [RadioTechnology(RadioTechnology.TdmaScdma)]
    public sealed partial class TdscdmaHsTs5ValidDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Information element descriptor's one and only instance.
        /// </summary>
        private static readonly TdscdmaHsTs5ValidDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Initializes static members of the <see cref="TdscdmaHsTs5ValidDescriptor"/> class.
        /// </summary>
        static TdscdmaHsTs5ValidDescriptor()
        {
            OneAndOnlyInstance = new TdscdmaHsTs5ValidDescriptor();
        }

        /// <summary>
        /// Gets the one and only instance.
        /// </summary>
        /// <value>InformationElementDescriptors one and only instance.</value>
        public static TdscdmaHsTs5ValidDescriptor Instance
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
