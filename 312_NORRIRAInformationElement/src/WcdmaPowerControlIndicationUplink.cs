/*
 * Holds the WCDMA uplink power control indication as a unitless double, alongside a composer base
 * that emits it and a single descriptor. The descriptor turns double contracts back into elements
 * and limits the value to -1..1. Derived composers call Create for each reading and
 * CreateOutOfContext to report that the reading lapsed. The latest sent element is kept in
 * LatestWcdmaPowerControlIndicationUplink, which gates later out-of-context sends.
 */
using System;
using System.Globalization;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class WcdmaPowerControlIndicationUplink : InformationElement<WcdmaPowerControlIndicationUplink, double>
    {
        /// <summary>
        /// No conversion: any unit accepted by IsValid gets the raw stored double back, otherwise
        /// null.
        /// </summary>
        public override double? ToDouble(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return null;
            }

            return Value;
        }

        public override string ToString(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return string.Empty;
            }

            // Formats with invariant culture, so 0.25 becomes "0.25" regardless of the machine's
            // locale.
            return string.Format(CultureInfo.InvariantCulture, "{0}", Value);
        }

        protected override InformationElementContract ToContract()
        {
            // Value is read through the lambda when the contract asks for it, not at this call.
            return new InformationElementContract<double>(this, () => Value);
        }
    }

    [ComposesInformationElement(InformationElementIdentity.WcdmaPowerControlIndicationUplink)]
    public abstract class WcdmaPowerControlIndicationUplinkComposer : Composer
    {
        private WcdmaPowerControlIndicationUplink _latestWcdmaPowerControlIndicationUplink;

        protected void Create(UtcTime utcTime, double value)
        {
            // Replaces the remembered element first, then sends that same instance.
            LatestWcdmaPowerControlIndicationUplink = new WcdmaPowerControlIndicationUplink(utcTime, ProviderInstanceIdentity, value);
            this.Send(LatestWcdmaPowerControlIndicationUplink);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Skips sending unless IsNotNullAndInContext accepts the latest element; the element
            // built inside has no value argument.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaPowerControlIndicationUplink))
            {
                LatestWcdmaPowerControlIndicationUplink = new WcdmaPowerControlIndicationUplink(utcTime, ProviderInstanceIdentity);
                this.Send(LatestWcdmaPowerControlIndicationUplink);
            }
        }

        protected WcdmaPowerControlIndicationUplink LatestWcdmaPowerControlIndicationUplink
        {
            get { return _latestWcdmaPowerControlIndicationUplink; }
            private set { _latestWcdmaPowerControlIndicationUplink = value; }
        }
    }

    [MiscCategory(MiscCategory.Wcdma)]
    [ContractType(typeof(InformationElementContract<double>))]
    [Description(InformationElementIdentity.WcdmaPowerControlIndicationUplink)]
    [Group(GroupCategory.RadioMeasurement)]
    [MeasurementCategory(MeasurementCategory.Radio)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [SinglePropertyAccessor(PropertyAccessorType.ReadWrite)]
    public sealed partial class WcdmaPowerControlIndicationUplinkDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// The only instance, created by the static initializer and exposed through Instance.
        /// </summary>
        private static readonly WcdmaPowerControlIndicationUplinkDescriptor OneAndOnlyInstance = new WcdmaPowerControlIndicationUplinkDescriptor();

        public static WcdmaPowerControlIndicationUplinkDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // Throws InvalidCastException if given a contract other than
            // InformationElementContract<double>.
            return new WcdmaPowerControlIndicationUplink((InformationElementContract<double>)informationElementContract);
        }

        protected override void OnAddUnits()
        {
            // The single unit is Unit.Unknown with bounds -1 to 1, flagged Show and Convert.
            Add(Unit.Unknown, -1, 1, UnitOptions.Show | UnitOptions.Convert);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // Keeps the prepared unit's range at -1..1, the same bounds OnAddUnits registered.
            unitDescriptor.ValueRange.Set(-1, 1);
        }
    }
}
