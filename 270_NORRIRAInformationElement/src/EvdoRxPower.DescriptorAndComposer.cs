/*
 * Describes and produces the EVDO receive power element, a signed 16-bit sample. The descriptor is
 * a single shared instance that declares one unit with the range -120 to 10 and splits that range
 * into five colored bands for display. Derived composers call Create to send each new reading and
 * CreateOutOfContext to send a value-less element. Both store what they sent in LatestEvdoRxPower,
 * which the out-of-context check reads.
 */
namespace NORRIRA.InformationElement
{
    using System;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.CdmaEvdoRxPower)]
    [Group(GroupCategory.Solo)]
    [MiscCategory(MiscCategory.Status)]
    [MeasurementCategory(MeasurementCategory.Sample)]
    [RadioTechnology(RadioTechnology.Lte)]
    [RadioTechnology(RadioTechnology.Cdma1X)]
    [SinglePropertyAccessor(PropertyAccessorType.IntegerUnit)]
    public sealed partial class EvdoRxPowerDescriptor : ConcreteInformationElementDescriptor<Int16>
    {
        #region Contructor

        static EvdoRxPowerDescriptor()
        {
            // The static constructor runs once before the type is first used, so Instance always
            // returns this same object.
            OneAndOnlyInstance = new EvdoRxPowerDescriptor();
        }

        #endregion

        #region Overriders

        protected override void OnAddUnits()
        {
            this.Add(Unit.None, -120, 10, UnitOptions.Native | UnitOptions.Standard);
        }

        protected override void OnPrepareUnit(UnitDescriptor<Int16> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-120, 10);
            // Bands climb in steps of 30 from -120, and each carries a hex color string and a
            // named color. Adjacent bands share their end points, so -90 closes the first band and
            // opens the second.
            unitDescriptor.ValueRange.AddSubRange(-120, -90, "#d15655", System.Windows.Media.Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-90, -60, "#ed9f28", System.Windows.Media.Colors.Orange);
            unitDescriptor.ValueRange.AddSubRange(-60, -30, "#e8e137", System.Windows.Media.Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-30, 00, "#70d156", System.Windows.Media.Colors.LightGreen);
            unitDescriptor.ValueRange.AddSubRange(00, 10, "#348f31", System.Windows.Media.Colors.Green);
        }

        #endregion

        #region Property

        public static EvdoRxPowerDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        #endregion

        #region Private Field

        private static readonly EvdoRxPowerDescriptor OneAndOnlyInstance;

        #endregion
    }

    [ComposesInformationElement(InformationElementIdentity.CdmaEvdoRxPower)]
    public abstract class EvdoRxPowerComposer : Composer
    {
        #region Public Method

        protected void Create(UtcTime utcTime, Int16 value)
        {
            // Sends unconditionally, so the same value arriving twice produces two elements.
            this.LatestEvdoRxPower = new EvdoRxPower(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEvdoRxPower);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends nothing unless IsNotNullAndInContext accepts the latest element, so a composer
            // that has not sent anything yet stays silent.
            if (InformationElement.IsNotNullAndInContext(this.LatestEvdoRxPower))
            {
                this.LatestEvdoRxPower = new EvdoRxPower(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEvdoRxPower);
            }
        }

        #endregion

        #region Private Property

        /// <summary>
        /// Only this class can set the property, so derived composers can read the last sent
        /// element but can change it only through the methods above.
        /// </summary>
        protected EvdoRxPower LatestEvdoRxPower { get; private set; }

        #endregion
    }

    public sealed partial class EvdoRxPower : InformationElement<EvdoRxPower, Int16>
    {
    }
}
