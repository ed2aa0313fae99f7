/*
 * Integer timeslot element, a composer, and a singleton descriptor that declares an integer unit
 * with a value range of 0 to 6. Unlike the count composers, Create sends every value without
 * comparing it to the last one. CreateOutOfContext sends one out-of-context element, and only
 * after an in-context one. The element's text comes from ToInt32, which returns null whenever
 * IsValid is false.
 */
using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class TdscdmaHsScchTimeslot : InformationElement<TdscdmaHsScchTimeslot, int>
    {
        public override string ToString(int key, Unit unit)
        {
            Nullable<int> value = ToInt32(key, unit);
            // An invalid element prints as an empty string, while a valid 3 prints as "3".
            return value == null ? String.Empty : value.Value.ToString(CultureInfo.InvariantCulture);
        }
        public override Nullable<int> ToInt32(int key, Unit unit)
        {
            return IsValid(key, unit) == false ? null : new Nullable<int>(base.Value);
        }
    }

    [ComposesInformationElement((InformationElementIdentity)37232)]
    public abstract class TdscdmaHsScchTimeslotComposer : Composer
    {
        TdscdmaHsScchTimeslot Ie;
        protected void Create(NORRIRA.DataModel.UtcTime utcTime, Int32 value)
        {
            // Assigning through the property updates Ie before Send, so the new element is the one
            // sent.
            LatestTdscdmaHsScchTimeslot = new TdscdmaHsScchTimeslot(utcTime, ProviderInstanceIdentity, value);
            Send(Ie);
        }
        protected void CreateOutOfContext(NORRIRA.DataModel.UtcTime utcTime)
        {
            if (Ie != null && Ie.InContext == true)
            {
                LatestTdscdmaHsScchTimeslot = new TdscdmaHsScchTimeslot(utcTime, ProviderInstanceIdentity);
                Send(Ie);
            }
        }
        protected TdscdmaHsScchTimeslot LatestTdscdmaHsScchTimeslot
        {
            get { return Ie; }
            private set { Ie = value; }
        }
    }

    [Description((InformationElementIdentity)37232)]
    [MiscCategory(MiscCategory.LowLevelData)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [SinglePropertyAccessor(PropertyAccessorType.Int32)]
    sealed public partial class TdscdmaHsScchTimeslotDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        static readonly TdscdmaHsScchTimeslotDescriptor OnlyInstance;
        public static TdscdmaHsScchTimeslotDescriptor Instance
        {
            get
            {
                return OnlyInstance;
            }
        }

        protected override void OnAddUnits()
        {
            // Registers Unit.Integer for this element with the Raw option.
            base.Add(Unit.Integer, UnitOptions.Raw);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // Each prepared unit gets the value range 0 to 6.
            unitDescriptor.ValueRange.Set(0, 6);
        }
        static TdscdmaHsScchTimeslotDescriptor()
        {
            OnlyInstance = new TdscdmaHsScchTimeslotDescriptor();
        }
    }
}
