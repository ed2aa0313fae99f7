/*
 * Describes and produces the EVDO transmit power adjustment element, a signed 16-bit value ranged
 * -128 to 127. The descriptor is a single shared instance that splits the range into five colored
 * bands around zero. Derived composers call Create to send every reading and CreateOutOfContext to
 * send a value-less element, keeping the sent element in LatestEvdoTxPowerAdjust. Unlike the
 * searcher state and session elements, this element checks validity with the key and unit it is
 * given.
 */
namespace NORRIRA.InformationElement
{
    using System;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.CdmaEvdoTxPowerAdjust)]
    [MiscCategory(MiscCategory.Status)]
    [RadioTechnology(RadioTechnology.Lte)]
    [RadioTechnology(RadioTechnology.Cdma1X)]
    [SinglePropertyAccessor(PropertyAccessorType.IntegerUnit)]
    public sealed partial class EvdoTxPowerAdjustDescriptor : ConcreteInformationElementDescriptor<Int16>
    {
        #region Constructor

        static EvdoTxPowerAdjustDescriptor()
        {
            OneAndOnlyInstance = new EvdoTxPowerAdjustDescriptor();
        }

        #endregion

        #region Overriders

        protected override void OnAddUnits()
        {
            // The range matches that of a signed byte, although values are stored as Int16.
            this.Add(Unit.None, -128, 127, UnitOptions.Native | UnitOptions.Standard);
        }

        protected override void OnPrepareUnit(UnitDescriptor<Int16> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-128, 127);
            // Bands are about 50 wide. The middle band runs from -25 to 25 around zero, and the
            // outer bands stretch to reach the ends, -128 and 127.
            unitDescriptor.ValueRange.AddSubRange(-128, -75, "#d15655", System.Windows.Media.Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-75, -25, "#ed9f28", System.Windows.Media.Colors.Orange);
            unitDescriptor.ValueRange.AddSubRange(-25, 25, "#e8e137", System.Windows.Media.Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(25, 75, "#70d156", System.Windows.Media.Colors.LightGreen);
            unitDescriptor.ValueRange.AddSubRange(75, 127, "#348f31", System.Windows.Media.Colors.Green);
        }

        #endregion

        #region Property

        public static EvdoTxPowerAdjustDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        #endregion

        #region Private Field

        private static readonly EvdoTxPowerAdjustDescriptor OneAndOnlyInstance;

        #endregion
    }

    [ComposesInformationElement(InformationElementIdentity.CdmaEvdoTxPowerAdjust)]
    public abstract class EvdoTxPowerAdjustComposer : Composer
    {
        #region Public Method

        protected void Create(UtcTime utcTime, Int16 value)
        {
            // Sends every reading, changed or not, and replaces the latest element.
            this.LatestEvdoTxPowerAdjust = new EvdoTxPowerAdjust(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEvdoTxPowerAdjust);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Guard clause: nothing is sent unless IsNotNullAndInContext accepts the last element
            // sent.
            if (!InformationElement.IsNotNullAndInContext(this.LatestEvdoTxPowerAdjust))
            {
                return;
            }

            this.LatestEvdoTxPowerAdjust = new EvdoTxPowerAdjust(utcTime, this.ProviderInstanceIdentity);
            this.Send(this.LatestEvdoTxPowerAdjust);
        }

        #endregion

        #region Private Property

        protected EvdoTxPowerAdjust LatestEvdoTxPowerAdjust { get; private set; }

        #endregion
    }

    public sealed partial class EvdoTxPowerAdjust : InformationElement<EvdoTxPowerAdjust, Int16>
    {
        #region Public Method

        public override int? ToInt32(int key, Unit unit)
        {
            // Passing key and unit lets the validity check use the requested unit; a failing check
            // gives null rather than a number.
            return this.IsValid(key, unit) ? (int?)this.Value : null;
        }

        public override String ToString(int key, Unit unit)
        {
            // Invariant culture keeps the minus sign and digits fixed regardless of the thread
            // culture.
            return this.IsValid(key, unit) ? this.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) : String.Empty;
        }

        #endregion
    }
}
