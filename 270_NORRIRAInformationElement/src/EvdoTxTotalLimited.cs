/*
 * Holds a short reading as an information element, with an abstract composer that creates and
 * sends instances and a singleton descriptor that describes its unit. Readers go through IsValid
 * first, so a rejected key or unit yields null or an empty string. The composer keeps the most
 * recent element in LatestEvdoTxTotalLimited; Create fills it and CreateOutOfContext depends on
 * it, so Create must run before an out-of-context resend can happen. The descriptor offers
 * decibel-milliwatt from -128 to 127, shown as five colour bands.
 */
namespace NORRIRA.InformationElement
{
    using Refinement.Contract;
    using DataModel;
    using Domain.Refinement;
    using Domain.Refinement.Contract;
    using global::System.Globalization;
    using IdentityRepository;
    using Refinement.Composer;
    using Refinement.InformationElement;

    /// <since>3.5.9</since>    
    public sealed partial class EvdoTxTotalLimited : InformationElement<EvdoTxTotalLimited, short>
    {
        #region Public Methods

        /// <summary>
        /// The short value widens to int without loss, so any short, such as -128, comes back
        /// unchanged.
        /// </summary>
        public override int? ToInt32(int key, Unit unit)
        {
            return IsValid(key, unit) ? (int)Value : (int?)null;
        }

        public override string ToString(int key, Unit unit)
        {
            // Formatting with the invariant culture gives the same digits and minus sign whatever
            // the machine's locale.
            return IsValid(key, unit) ? Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }

        #endregion
    }

    /// <since>3.5.9</since>
    [ComposesInformationElement((InformationElementIdentity)37201)]
    public abstract class EvdoTxTotalLimitedComposer : Composer
    {
        #region Constructors

        /// <summary>
        /// Protected, so only derived composers can construct this class.
        /// </summary>
        protected EvdoTxTotalLimitedComposer()
        {
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// The new element replaces the stored one first, then goes out through Send.
        /// </summary>
        protected void Create(UtcTime utcTime, short value)
        {
            LatestEvdoTxTotalLimited = new EvdoTxTotalLimited(utcTime, ProviderInstanceIdentity, value);

            Send(LatestEvdoTxTotalLimited);
        }

        /// <summary>
        /// An EvdoTxTotalLimited that can be sent again according to the specification that states that an EvdoTxTotalLimited can be sent out-of-context.
        /// </summary>
        /// <param name="utcTime"></param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Resends only when a stored element exists and is in context; after the first resend
            // the stored element is the value-less one just built, and later calls test that.
            if (InformationElement.IsNotNullAndInContext(LatestEvdoTxTotalLimited))
            {
                LatestEvdoTxTotalLimited = new EvdoTxTotalLimited(utcTime, ProviderInstanceIdentity);
            
                Send(LatestEvdoTxTotalLimited);
            }
        }

        #endregion

        #region Protected Properties

        protected EvdoTxTotalLimited LatestEvdoTxTotalLimited
        {
            get { return latestEvdoTxTotalLimited; }
            
            private set { latestEvdoTxTotalLimited = value; }
        }

        #endregion

        #region Private Fields

        private EvdoTxTotalLimited latestEvdoTxTotalLimited;

        #endregion
    }

    /// <since>3.5.9</since>
    [Description((InformationElementIdentity)37201)]
    [MiscCategory(MiscCategory.LowLevelData)]
    [RadioTechnology(RadioTechnology.Cdma1xRtt)]
    [RadioTechnology(RadioTechnology.EvDo)]
    [SinglePropertyAccessor(PropertyAccessorType.PrimitiveData)]
    public sealed partial class EvdoTxTotalLimitedDescriptor : ConcreteInformationElementDescriptor<short>
    {
        /// <summary>
        /// Runs once per type, before Instance is first read, creating the single shared
        /// descriptor.
        /// </summary>
        static EvdoTxTotalLimitedDescriptor()
        {
            OneAndOnlyInstance = new EvdoTxTotalLimitedDescriptor();
        }

        #region Public Properties

        public static EvdoTxTotalLimitedDescriptor Instance 
        {
            get { return OneAndOnlyInstance; }
        }

        #endregion

        #region Protected Methods

        protected override void OnAddUnits()
        {
            // Registers one selectable unit whose display range the user may change; its default
            // bounds match the ValueRange set below.
            Add(Unit.DecibelMilliWatt, -128, 127, UnitOptions.DisplayRangeChangeable | UnitOptions.Selectable);
        }

        protected override void OnPrepareUnit(UnitDescriptor<short> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-128, 127);
            // For example, -100 lies in the -128 to -75 band and shows red, and 10 lies in -25 to
            // 25 and shows yellow.
            unitDescriptor.ValueRange.AddSubRange(-128, -75, RangeColors.Default.BadBackground, global::System.Windows.Media.Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-75, -25, RangeColors.Default.BadBackground, global::System.Windows.Media.Colors.Orange);
            unitDescriptor.ValueRange.AddSubRange(-25, 25, RangeColors.Default.BadBackground, global::System.Windows.Media.Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(25, 75, RangeColors.Default.BadBackground, global::System.Windows.Media.Colors.LightGreen);
            unitDescriptor.ValueRange.AddSubRange(75, 127, RangeColors.Default.VeryGoodBackground, global::System.Windows.Media.Colors.Green);
        }

        #endregion

        #region Private Fields

        private static readonly EvdoTxTotalLimitedDescriptor OneAndOnlyInstance;

        #endregion
    }
}
