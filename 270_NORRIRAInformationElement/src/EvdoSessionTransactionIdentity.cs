/*
 * Describes and produces the EVDO session transaction identity element, a byte that may take any
 * value from 0 to 255. The descriptor is a single shared instance that declares that full range
 * with no colored bands. Derived composers call CreateIfChanged, so that a repeated identity is
 * sent only once while it is in context, and CreateOutOfContext to send a value-less element. Both
 * keep the sent element in LatestEvdoSessionTransactionIdentity for the next comparison.
 */
namespace NORRIRA.InformationElement
{
    using System;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.CdmaEvdoSessionTransactionIdentity)]
    [MiscCategory(MiscCategory.Status)]
    [RadioTechnology(RadioTechnology.Cdma1X)]
    [SinglePropertyAccessor(PropertyAccessorType.IntegerUnit)]
    public sealed partial class EvdoSessionTransactionIdentityDescriptor : ConcreteInformationElementDescriptor<Byte>
    {
        #region Constructor

        static EvdoSessionTransactionIdentityDescriptor()
        {
            OneAndOnlyInstance = new EvdoSessionTransactionIdentityDescriptor();
        }

        #endregion

        #region Overriders

        protected override void OnAddUnits()
        {
            // Byte.MinValue and Byte.MaxValue put every possible byte inside the unit's range.
            this.Add(Unit.None, Byte.MinValue, Byte.MaxValue, UnitOptions.Native | UnitOptions.Standard);
        }

        protected override void OnPrepareUnit(UnitDescriptor<Byte> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(Byte.MinValue, Byte.MaxValue);
        }

        #endregion

        #region Property

        public static EvdoSessionTransactionIdentityDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        #endregion

        #region Private Field

        private static readonly EvdoSessionTransactionIdentityDescriptor OneAndOnlyInstance;

        #endregion
    }

    [ComposesInformationElement(InformationElementIdentity.CdmaEvdoSessionTransactionIdentity)]
    public abstract class EvdoSessionTransactionIdentityComposer : Composer
    {
        #region Public Method

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Only an existing in-context element leads to a value-less one being sent; otherwise
            // the call does nothing.
            if (this.LatestEvdoSessionTransactionIdentity != null && this.LatestEvdoSessionTransactionIdentity.InContext)
            {
                this.LatestEvdoSessionTransactionIdentity = new EvdoSessionTransactionIdentity(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEvdoSessionTransactionIdentity);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, Byte value)
        {
            // Returns early only when all three conditions hold: a prior element exists, it is in
            // context, and its value equals value. For example, if 7 was last sent and is in
            // context, sending 7 again does nothing, while 8 sends a new element and becomes the
            // latest.
            if (this.LatestEvdoSessionTransactionIdentity != null && this.LatestEvdoSessionTransactionIdentity.InContext && this.LatestEvdoSessionTransactionIdentity.Value.CompareTo(value) == 0)
            {
                return;
            }

            this.LatestEvdoSessionTransactionIdentity = new EvdoSessionTransactionIdentity(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEvdoSessionTransactionIdentity);
        }

        #endregion

        #region Private Property

        protected EvdoSessionTransactionIdentity LatestEvdoSessionTransactionIdentity { get; private set; }

        #endregion
    }

    public sealed partial class EvdoSessionTransactionIdentity : InformationElement<EvdoSessionTransactionIdentity, Byte>
    {
        #region Public Method

        public override int? ToInt32(int key, Unit unit)
        {
            // The byte widens to int without loss; null stands for an invalid element.
            return this.IsValid() ? (int?)this.Value : null;
        }

        public override String ToString(int key, Unit unit)
        {
            return this.IsValid() ? this.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) : String.Empty;
        }

        #endregion
    }
}
