/*
 * Defines a short-valued information element, an abstract composer that builds and sends it, and a
 * singleton descriptor that sets its unit and colour bands. A derived composer calls Create with
 * each new reading, which stores the element in LatestEvdoTxPowerPilot before sending it.
 * CreateOutOfContext reads that stored element, so it sends nothing until Create has stored one
 * that is in context. The descriptor registers decibel-milliwatt over -128 to 127 and splits that
 * span into five coloured sub-ranges.
 */
namespace NORRIRA.InformationElement
{
    using Refinement.Contract;
    using DataModel;
    using Domain.Refinement;
    using Domain.Refinement.Contract;
    using global::System.Reflection;
    using IdentityRepository;
    using Refinement.Composer;
    using Refinement.InformationElement;

    /// <since>3.5.9</since>
    public sealed partial class EvdoTxPowerPilot : InformationElement<EvdoTxPowerPilot, short>
    {
        #region Public Methods

        /// <summary>
        /// Widening a short to int cannot overflow; any key or unit that IsValid rejects gives null
        /// instead of a number.
        /// </summary>
        public override int? ToInt32(int key, Unit unit)
        {
            return IsValid(key, unit) ? (int)Value : (int?)null;
        }

        /// <summary>
        /// Invariant culture keeps the text the same on every machine, so -42 renders as "-42"; an
        /// invalid request gives an empty string, not null.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value.ToString(global::System.Globalization.CultureInfo.InvariantCulture) : string.Empty;
        }

        #endregion
    }

    /// <since>3.5.9</since>
    [ComposesInformationElement((InformationElementIdentity)37199)]
    public abstract class EvdoTxPowerPilotComposer : Composer
    {
        #region Protected Properties

        protected EvdoTxPowerPilot LatestEvdoTxPowerPilot
        {
            get { return latestEvdoTxPowerPilot; }
            
            private set { latestEvdoTxPowerPilot = value; }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Stores the element before sending it so that a later CreateOutOfContext call has
        /// something to test.
        /// </summary>
        protected void Create(UtcTime utcTime, short value)
        {
            LatestEvdoTxPowerPilot = new EvdoTxPowerPilot(utcTime, ProviderInstanceIdentity, value);

            Send(LatestEvdoTxPowerPilot);
        }

        /// <summary>
        /// An EvdoTxPowerPilot that can be sent again according to the specification that states that an EvdoTxPowerPilot can be sent out-of-context.
        /// </summary>
        /// <param name="utcTime"></param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent if no element exists yet or the stored one is not in context. The
            // replacement is built without a value and becomes the stored element, so the next
            // call tests it rather than the last valued one.
            if (InformationElement.IsNotNullAndInContext(LatestEvdoTxPowerPilot))
            {
                LatestEvdoTxPowerPilot = new EvdoTxPowerPilot(utcTime, ProviderInstanceIdentity);
            
                Send(LatestEvdoTxPowerPilot);
            }
        }

        #endregion

        #region Private Fields

        private EvdoTxPowerPilot latestEvdoTxPowerPilot;

        #endregion
    }

    /// <since>3.5.9</since>
    [Description((InformationElementIdentity)37199)]
    [MiscCategory(MiscCategory.LowLevelData)]
    [RadioTechnology(RadioTechnology.Cdma1xRtt)]
    [RadioTechnology(RadioTechnology.EvDo)]
    [SinglePropertyAccessor(PropertyAccessorType.PrimitiveData)]
    public sealed partial class EvdoTxPowerPilotDescriptor : ConcreteInformationElementDescriptor<short>
    {
        /// <summary>
        /// The static constructor runs once before Instance is first read, so every caller shares
        /// this one descriptor.
        /// </summary>
        static EvdoTxPowerPilotDescriptor()
        {
            OneAndOnlyInstance = new EvdoTxPowerPilotDescriptor();
        }

        #region Public Properties

        public static EvdoTxPowerPilotDescriptor Instance 
        {
            get { return OneAndOnlyInstance; }
        }

        #endregion

        #region Protected Methods

        protected override void OnAddUnits()
        {
            Add(Unit.DecibelMilliWatt, -128, 127, UnitOptions.DisplayRangeChangeable | UnitOptions.Selectable);
        }

        protected override void OnPrepareUnit(UnitDescriptor<short> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-128, 127);
            // Bands run from low to high: -50 falls in -75 to -25 and is drawn orange, and 100
            // falls in 75 to 127 and is drawn green; only the top band uses the very good
            // background.
            unitDescriptor.ValueRange.AddSubRange(-128, -75, RangeColors.Default.BadBackground, global::System.Windows.Media.Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-75, -25, RangeColors.Default.BadBackground, global::System.Windows.Media.Colors.Orange);
            unitDescriptor.ValueRange.AddSubRange(-25, 25, RangeColors.Default.BadBackground, global::System.Windows.Media.Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(25, 75, RangeColors.Default.BadBackground, global::System.Windows.Media.Colors.LightGreen);
            unitDescriptor.ValueRange.AddSubRange(75, 127, RangeColors.Default.VeryGoodBackground, global::System.Windows.Media.Colors.Green);
        }

        #endregion

        #region Private Fields

        private static readonly EvdoTxPowerPilotDescriptor OneAndOnlyInstance;

        #endregion
    }
}
