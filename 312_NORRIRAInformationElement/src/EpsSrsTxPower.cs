/*
 * Holds an SRS transmit power as a double, with a composer and a singleton descriptor limited to
 * -50 to 23 dBm. The composer can send a value every time, or only on change through
 * CreateIfChanged, which compares against the stored latest element. Each send updates that
 * element, and CreateOutOfContext uses it to send one out-of-context element after an in-context
 * one.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsSrsTxPower
        : InformationElement<EpsSrsTxPower, Double>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return null;
            }

            return this.Value;
        }

        public override string ToString(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return string.Empty;
            }

            // Rounds to one decimal place in the invariant culture, for example 12.34 becomes
            // "12.3".
            return this.Value.ToString("F1", System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    [ComposesInformationElement(InformationElementIdentity.SrsTxPower)]
    public abstract class EpsSrsTxPowerComposer
        : Composer
    {
        protected EpsSrsTxPowerComposer()
        {
        }

        protected void Create(UtcTime utcTime, Double value)
        {
            this.LatestEpsSrsTxPower = new EpsSrsTxPower(utcTime, this.ProviderInstanceIdentity, value);
            Send(this.LatestEpsSrsTxPower);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends only when an in-context element was the last one sent, so repeated calls do
            // not send duplicate out-of-context elements.
            if (this.LatestEpsSrsTxPower != null && this.LatestEpsSrsTxPower.InContext)
            {
                this.LatestEpsSrsTxPower = new EpsSrsTxPower(utcTime, this.ProviderInstanceIdentity);
                Send(this.LatestEpsSrsTxPower);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, Double value)
        {
            // A value is resent when none exists, the latest is out of context, or the number
            // differs. For example, with 10.0 in context, 10.0 is skipped and 10.5 is sent.
            // Double.CompareTo treats NaN as equal to NaN, so a repeated NaN is also skipped.
            if (this.LatestEpsSrsTxPower == null || !this.LatestEpsSrsTxPower.InContext || this.LatestEpsSrsTxPower.Value.CompareTo(value) != 0)
            {
                Create(utcTime, value);
            }
        }

        protected EpsSrsTxPower LatestEpsSrsTxPower { get; private set; }
    }


    [RadioTechnologyAttribute(RadioTechnology.EpsFdd)]
    [MiscCategoryAttribute(MiscCategory.Eps)]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.Antenna)]
    [GroupAttribute(GroupCategory.Undefined)]
    [MeasurementCategoryAttribute(MeasurementCategory.Radio)]
    [Description(InformationElementIdentity.SrsTxPower)]
    public sealed partial class EpsSrsTxPowerDescriptor
        : ConcreteInformationElementDescriptor<Double>
    {
        private static readonly EpsSrsTxPowerDescriptor OneAndOnlyInstance = new EpsSrsTxPowerDescriptor();

        public static EpsSrsTxPowerDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }


        protected override sealed void OnAddUnits()
        {
            // dBm is the only unit, and this method is sealed so subclasses cannot change it.
            Add(Unit.DecibelminiWatt, -50, 23, UnitOptions.Preferred | UnitOptions.HighlightedAsPreferred);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-50, 23);
        }
    }
}
