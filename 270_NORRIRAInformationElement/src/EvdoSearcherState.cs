/*
 * Describes and produces the EVDO searcher state element, whose value is an EvdoSearcherStateValue
 * held by a byte-typed descriptor. The descriptor is a single shared instance with a private
 * constructor, so Instance is the only way to reach it. Derived composers call CreateIfChanged to
 * send a state only when it differs from the last one sent, and CreateOutOfContext to send a
 * value-less element. Both store the sent element in LatestEvdoSearcherState. The element treats
 * NotDefined as invalid, so ToInt32 and ToString give null or an empty string for it.
 */
namespace NORRIRA.InformationElement
{
    using System;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.CdmaEvdoSearcherState)]
    [Group(GroupCategory.Solo)]
    [MiscCategory(MiscCategory.Status)]
    [MeasurementCategory(MeasurementCategory.Sample)]
    [RadioTechnology(RadioTechnology.Lte)]
    [RadioTechnology(RadioTechnology.Cdma1X)]
    [SinglePropertyAccessor(PropertyAccessorType.IntegerUnit)]
    [ContainedEnumeration(typeof(EvdoSearcherStateValue))]
    public sealed class EvdoSearcherStateDescriptor : ConcreteInformationElementDescriptor<Byte>
    {
        #region Constructor

        static EvdoSearcherStateDescriptor()
        {
            OneAndOnlyInstance = new EvdoSearcherStateDescriptor();
        }

        private EvdoSearcherStateDescriptor()
        {
        }

        #endregion

        #region Property

        public static EvdoSearcherStateDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        #endregion

        #region Private Field

        private static readonly EvdoSearcherStateDescriptor OneAndOnlyInstance;

        #endregion
    }

    [ComposesInformationElement(InformationElementIdentity.CdmaEvdoSearcherState)]
    public abstract class EvdoSearcherStateComposer : Composer
    {
        #region Public Method

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Because of the two early returns, a value-less element is sent only after an
            // in-context element was sent; with no prior element nothing goes out.
            if (this.LatestEvdoSearcherState == null)
            {
                return;
            }

            if (!this.LatestEvdoSearcherState.InContext)
            {
                return;
            }

            this.LatestEvdoSearcherState = new EvdoSearcherState(utcTime, this.ProviderInstanceIdentity);
            this.Send(this.LatestEvdoSearcherState);
        }

        protected void CreateIfChanged(UtcTime utcTime, EvdoSearcherStateValue value)
        {
            // Sends when there is no prior element, when the prior one is out of context, or when
            // CompareTo finds a different value. For example, if the last in-context state equals
            // value, the call returns without sending.
            if (this.LatestEvdoSearcherState == null || !this.LatestEvdoSearcherState.InContext || this.LatestEvdoSearcherState.Value.CompareTo(value) != 0)
            {
                this.LatestEvdoSearcherState = new EvdoSearcherState(utcTime, this.ProviderInstanceIdentity, value);
                this.Send(this.LatestEvdoSearcherState);
            }
        }

        #endregion

        #region Private Property

        protected EvdoSearcherState LatestEvdoSearcherState { get; private set; }

        #endregion
    }

    public sealed partial class EvdoSearcherState : InformationElement<EvdoSearcherState, EvdoSearcherStateValue>
    {
        #region Public Property

        public override bool IsValid(int key, Unit unit)
        {
            // Adds one rule to the base check: a NotDefined value is never valid, whatever the key
            // and unit.
            if (base.IsValid(key, unit) && this.Value != EvdoSearcherStateValue.NotDefined)
            {
                return true;
            }

            return false;
        }

        #endregion

        #region Public Method

        public override int? ToInt32(int key, Unit unit)
        {
            return this.IsValid() ? (int?)this.Value : null;
        }

        public override String ToString(int key, Unit unit)
        {
            // StringValue supplies the text for the enumeration value; an invalid element yields
            // an empty string.
            return this.IsValid() ? this.Value.StringValue() : String.Empty;
        }

        #endregion
    }
}
