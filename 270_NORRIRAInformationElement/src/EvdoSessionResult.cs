/*
 * Describes and produces the EVDO session result element, a byte limited to 0 and 1. The
 * descriptor is a single shared instance that declares that range and two colored bands. Derived
 * composers call Create to send each result and CreateOutOfContext to send a value-less element
 * after an in-context one. Both keep the sent element in LatestEvdoSessionResult.
 */
namespace NORRIRA.InformationElement
{
    using System;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.CdmaEvdoSessionResult)]
    [MiscCategory(MiscCategory.Status)]
    [RadioTechnology(RadioTechnology.Cdma1X)]
    [SinglePropertyAccessor(PropertyAccessorType.IntegerUnit)]
    public sealed partial class EvdoSessionResultDescriptor : ConcreteInformationElementDescriptor<Byte>
    {
        #region Constructor

        static EvdoSessionResultDescriptor()
        {
            OneAndOnlyInstance = new EvdoSessionResultDescriptor();
        }

        #endregion

        #region Overriders

        protected override void OnAddUnits()
        {
            this.Add(Unit.None, 0, 1, UnitOptions.Native | UnitOptions.Standard);
        }

        protected override void OnPrepareUnit(UnitDescriptor<Byte> unitDescriptor)
        {
            // With a range of only 0 and 1, the first band spans both values, and the second band
            // has equal end points at 1.
            unitDescriptor.ValueRange.Set(0, 1);
            unitDescriptor.ValueRange.AddSubRange(0, 1, "#d15655", System.Windows.Media.Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(1, 1, "#348f31", System.Windows.Media.Colors.Green);
        }

        #endregion

        #region Property

        public static EvdoSessionResultDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        #endregion

        #region Private Field

        private static readonly EvdoSessionResultDescriptor OneAndOnlyInstance;

        #endregion
    }

    [ComposesInformationElement(InformationElementIdentity.CdmaEvdoSessionResult)]
    public abstract class EvdoSessionResultComposer : Composer
    {
        #region Public Method

        /// <summary>
        /// Sends unconditionally, so repeating the same result sends a new element each time,
        /// unlike the change-filtered composers.
        /// </summary>
        protected void Create(UtcTime utcTime, Byte value)
        {
            this.LatestEvdoSessionResult = new EvdoSessionResult(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEvdoSessionResult);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The null test comes first, so InContext is never read on a missing element.
            if (this.LatestEvdoSessionResult != null && this.LatestEvdoSessionResult.InContext)
            {
                this.LatestEvdoSessionResult = new EvdoSessionResult(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEvdoSessionResult);
            }
        }

        #endregion

        #region Private Property

        protected EvdoSessionResult LatestEvdoSessionResult { get; private set; }

        #endregion
    }

    public sealed partial class EvdoSessionResult : InformationElement<EvdoSessionResult, Byte>
    {
        #region Public Method

        public override int? ToInt32(int key, Unit unit)
        {
            return this.IsValid() ? (int?)this.Value : null;
        }

        public override String ToString(int key, Unit unit)
        {
            // Invariant culture keeps the digits independent of the current thread culture. An
            // invalid element yields an empty string instead of its value.
            return this.IsValid() ? this.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) : String.Empty;
        }

        #endregion
    }
}
