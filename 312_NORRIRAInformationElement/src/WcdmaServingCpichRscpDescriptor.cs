/*
 * Defines the WCDMA serving CPICH RSCP information elements: a single value, a per-antenna set and
 * a sum. Each descriptor is one shared instance that rebuilds its element from a stored contract.
 * Each composer builds elements from readings, keeps the latest one and sends it. A composer can
 * also send an out-of-context element that carries no value, but only when its last stored element
 * passes the in-context check. The sum element decides validity and produces numeric and text
 * output, and it writes its value in dBm into the contract that its descriptor casts back.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [DataModel.RadioTechnology(RadioTechnology.Wcdma)]
    [DataModel.MeasurementCategory(MeasurementCategory.Radio)] 
    [Refinement.InformationElement.Group(GroupCategory.GroupableOutOfContext)]
    [Refinement.InformationElement.SinglePropertyAccessor(PropertyAccessorType.Double)]
    [Refinement.Contract.ContractType(typeof(InformationElementContract<Double?>))]
    [Refinement.InformationElement.MiscCategory(MiscCategory.Utran)]
    [Domain.Refinement.Description(InformationElementIdentity.WcdmaServingCpichRscp)]
    public sealed partial class WcdmaServingCpichRscpDescriptor : UtranRscpDescriptorBase
    {
        /// <summary>
        /// Built once when the type is initialised, and every use goes through Instance, so all
        /// callers share this one descriptor.
        /// </summary>
        private static readonly WcdmaServingCpichRscpDescriptor OneAndOnlyInstance = new WcdmaServingCpichRscpDescriptor();

        public static WcdmaServingCpichRscpDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// The cast must match the ContractType attribute above, and a contract with any other type
        /// argument makes the cast throw InvalidCastException.
        /// </summary>
        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new WcdmaServingCpichRscp((InformationElementContract<Double?>)informationElementContract);
        }
    }

    [Refinement.Composer.ComposesInformationElement(InformationElementIdentity.WcdmaServingCpichRscpPerAntenna)]
    public abstract class WcdmaServingCpichRscpPerAntennaComposer : Refinement.Composer.Composer
    {
        /// <summary>
        /// Holds the element this composer sent most recently, and CreateOutOfContext reads it to
        /// decide whether to send anything at all.
        /// </summary>
        private WcdmaServingCpichRscpPerAntenna latestWcdmaServingCpichRscpPerAntenna;

        /// <summary>
        /// The field is set before Send, so a later CreateOutOfContext checks this element, and the
        /// antenna readings are handed to the new element as given.
        /// </summary>
        protected void Create(UtcTime utcTime, IEnumerable<ReceivedSignalCodePower> value)
        {
            this.LatestWcdmaServingCpichRscpPerAntenna = new WcdmaServingCpichRscpPerAntenna(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestWcdmaServingCpichRscpPerAntenna);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sending depends only on the stored element: when the stored element fails this
            // check, the method returns without sending anything and without replacing it.
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestWcdmaServingCpichRscpPerAntenna))
            {
                return;
            }

            // The two-argument constructor carries no reading, and its element replaces the stored
            // one, so the next check looks at it rather than at the last measured element.
            this.LatestWcdmaServingCpichRscpPerAntenna = new WcdmaServingCpichRscpPerAntenna(utcTime, this.ProviderInstanceIdentity);
            this.Send(this.LatestWcdmaServingCpichRscpPerAntenna);
        }

        protected WcdmaServingCpichRscpPerAntenna LatestWcdmaServingCpichRscpPerAntenna
        {
            get
            {
                return this.latestWcdmaServingCpichRscpPerAntenna;
            }

            // The setter is private, so only Create and CreateOutOfContext can replace the stored
            // element, which keeps it equal to the element last sent.
            private set
            {
                this.latestWcdmaServingCpichRscpPerAntenna = value;
            }
        }
    }

    [DataModel.RadioTechnology(RadioTechnology.Wcdma)]
    [DataModel.MeasurementCategory(MeasurementCategory.Radio)] 
    [Refinement.InformationElement.Group(GroupCategory.GroupableOutOfContext)]
    [Refinement.InformationElement.MultiplePropertyAccessor(PropertyAccessorType.Double, InformationElementDimensionIdentity.Antenna)]
    [Refinement.Contract.ContractType(typeof(InformationElementContract<Double?[]>))]
    [Refinement.InformationElement.MiscCategory(MiscCategory.Utran)]
    [Domain.Refinement.Description(InformationElementIdentity.WcdmaServingCpichRscpPerAntenna)]
    public sealed partial class WcdmaServingCpichRscpPerAntennaDescriptor : UtranRscpDescriptorBase
    {
        private static readonly WcdmaServingCpichRscpPerAntennaDescriptor OneAndOnlyInstance = new WcdmaServingCpichRscpPerAntennaDescriptor();

        public static WcdmaServingCpichRscpPerAntennaDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// The cast must match the Double?[] contract type named in the attributes, or it throws
        /// InvalidCastException.
        /// </summary>
        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new WcdmaServingCpichRscpPerAntenna((InformationElementContract<Double?[]>)informationElementContract);
        }
    }

    [DataModel.RadioTechnology(RadioTechnology.Wcdma)]
    [DataModel.MeasurementCategory(MeasurementCategory.Radio)] 
    [Refinement.InformationElement.SinglePropertyAccessor(PropertyAccessorType.Double)]
    [Refinement.InformationElement.Group(GroupCategory.GroupableOutOfContext)]
    [Refinement.Contract.ContractType(typeof(InformationElementContract<Double?>))]
    [Refinement.InformationElement.MiscCategory(MiscCategory.Utran)]
    [Domain.Refinement.Description(InformationElementIdentity.WcdmaServingCpichRscpSum)]
    public sealed partial class WcdmaServingCpichRscpSumDescriptor : UtranRscpDescriptorBase
    {
        private static readonly WcdmaServingCpichRscpSumDescriptor OneAndOnlyInstance = new WcdmaServingCpichRscpSumDescriptor();

        public static WcdmaServingCpichRscpSumDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new WcdmaServingCpichRscpSum((InformationElementContract<Double?>)informationElementContract);
        }
    }

    [Refinement.Composer.ComposesInformationElement(InformationElementIdentity.WcdmaServingCpichRscpSum)]
    public abstract class WcdmaServingCpichRscpSumComposer : Refinement.Composer.Composer
    {
        /// <summary>
        /// The last summed element sent, which the out-of-context guard below inspects.
        /// </summary>
        private WcdmaServingCpichRscpSum latestWcdmaServingCpichRscpSum;

        /// <summary>
        /// Uses the same store-then-send order as the per-antenna composer, but with a single
        /// summed reading.
        /// </summary>
        protected void Create(UtcTime utcTime, ReceivedSignalCodePower value)
        {
            this.LatestWcdmaServingCpichRscpSum = new WcdmaServingCpichRscpSum(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestWcdmaServingCpichRscpSum);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // An early return leaves the stored element untouched and sends nothing.
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestWcdmaServingCpichRscpSum))
            {
                return;
            }

            this.LatestWcdmaServingCpichRscpSum = new WcdmaServingCpichRscpSum(utcTime, this.ProviderInstanceIdentity);
            this.Send(this.LatestWcdmaServingCpichRscpSum);
        }

        protected WcdmaServingCpichRscpSum LatestWcdmaServingCpichRscpSum
        {
            get
            {
                return this.latestWcdmaServingCpichRscpSum;
            }

            private set
            {
                this.latestWcdmaServingCpichRscpSum = value;
            }
        }
    }

    public sealed partial class WcdmaServingCpichRscpSum : InformationElement<WcdmaServingCpichRscpSum, ReceivedSignalCodePower>
    {
        public override bool IsValid(Int32 key, Unit unit)
        {
            return base.IsValid(key, unit) && base.Value.IsValid;
        }

        /// <summary>
        /// Returns null when the element is invalid, and otherwise converts the reading into the
        /// requested unit, so the number returned changes with the unit asked for.
        /// </summary>
        public override Double? ToDouble(Int32 key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }

            return base.Value.ToDouble(unit);
        }

        /// <summary>
        /// An invalid element gives an empty string rather than null.
        /// </summary>
        public override String ToString(Int32 key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return string.Empty;
            }

            return base.Value.ToString(unit);
        }

        protected override InformationElementContract ToContract()
        {
            // The lambda always asks for dBm, whatever unit callers use elsewhere, so the contract
            // holds a dBm Double?, which is the type WcdmaServingCpichRscpSumDescriptor casts back
            // to.
            return new InformationElementContract<Double?>(this, () => base.Value.ToDouble(Unit.Dbm));
        }
    }
}
