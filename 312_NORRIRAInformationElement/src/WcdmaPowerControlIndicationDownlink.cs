/*
 * Holds the WCDMA downlink power control indication as a plain double, with three parts: the
 * element, a composer base that builds and sends elements, and a single descriptor that rebuilds
 * elements from contracts and declares one unit bounded to -1..1. A derived composer calls Create
 * for each new reading and CreateOutOfContext when the reading lapses. Both methods store what
 * they send in LatestWcdmaPowerControlIndicationDownlink, and CreateOutOfContext reads that field
 * to decide whether to send.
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
    public sealed partial class WcdmaPowerControlIndicationDownlink : InformationElement<WcdmaPowerControlIndicationDownlink, double>
    {
        /// <summary>
        /// Returns the stored double unchanged whatever unit is asked for, since no conversion is
        /// applied; null when IsValid rejects the key and unit.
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

            // Invariant culture fixes the decimal point, so -0.5 prints as "-0.5" even under a
            // culture that writes "-0,5".
            return string.Format(CultureInfo.InvariantCulture, "{0}", Value);
        }

        protected override InformationElementContract ToContract()
        {
            // The lambda reads Value only when the contract invokes it.
            return new InformationElementContract<double>(this, () => Value);
        }
    }

    [ComposesInformationElement(InformationElementIdentity.WcdmaPowerControlIndicationDownlink)]
    public abstract class WcdmaPowerControlIndicationDownlinkComposer : Composer
    {
        private WcdmaPowerControlIndicationDownlink _latestWcdmaPowerControlIndicationDownlink;

        protected void Create(UtcTime utcTime, double value)
        {
            // Stored before sending so a later CreateOutOfContext judges this element as the
            // latest one.
            LatestWcdmaPowerControlIndicationDownlink = new WcdmaPowerControlIndicationDownlink(utcTime, ProviderInstanceIdentity, value);
            this.Send(LatestWcdmaPowerControlIndicationDownlink);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends the value-less replacement only when IsNotNullAndInContext accepts the latest
            // element, so a null field sends nothing.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaPowerControlIndicationDownlink))
            {
                LatestWcdmaPowerControlIndicationDownlink = new WcdmaPowerControlIndicationDownlink(utcTime, ProviderInstanceIdentity);
                this.Send(LatestWcdmaPowerControlIndicationDownlink);
            }
        }

        protected WcdmaPowerControlIndicationDownlink LatestWcdmaPowerControlIndicationDownlink
        {
            get { return _latestWcdmaPowerControlIndicationDownlink; }
            private set { _latestWcdmaPowerControlIndicationDownlink = value; }
        }
    }

    [MiscCategory(MiscCategory.Wcdma)]
    [ContractType(typeof(InformationElementContract<double>))]
    [Description(InformationElementIdentity.WcdmaPowerControlIndicationDownlink)]
    [Group(GroupCategory.RadioMeasurement)]
    [MeasurementCategory(MeasurementCategory.Radio)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [SinglePropertyAccessor(PropertyAccessorType.ReadWrite)]
    public sealed partial class WcdmaPowerControlIndicationDownlinkDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Built once by the static initializer; Instance always returns this object.
        /// </summary>
        private static readonly WcdmaPowerControlIndicationDownlinkDescriptor OneAndOnlyInstance = new WcdmaPowerControlIndicationDownlinkDescriptor();

        public static WcdmaPowerControlIndicationDownlinkDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast throws InvalidCastException for any contract that is not
            // InformationElementContract<double>, the type named in ContractType.
            return new WcdmaPowerControlIndicationDownlink((InformationElementContract<double>)informationElementContract);
        }

        protected override void OnAddUnits()
        {
            // Registers Unit.Unknown with bounds -1 and 1, shown and convertible, because the
            // value carries no physical unit.
            Add(Unit.Unknown, -1, 1, UnitOptions.Show | UnitOptions.Convert);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // Applies the same -1..1 range to each prepared unit descriptor as OnAddUnits
            // declared.
            unitDescriptor.ValueRange.Set(-1, 1);
        }
    }
}
