/*
 * Wraps a WCDMA serving active CPICH RSCP reading held as a ReceivedSignalCodePower value. Beside
 * it are a composer base that creates and sends such elements and a single descriptor derived from
 * UtranRscpDescriptorBase. Validity combines the base check with the value's own IsValid.
 * Conversion and text come from the value in the requested unit. Contracts store the reading as a
 * nullable double in dBm, and FromContract casts the contract back to that type to rebuild the
 * element.
 */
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
    public sealed partial class WcdmaServingActiveCpichRscp : InformationElement<WcdmaServingActiveCpichRscp, ReceivedSignalCodePower>
    {
        public override bool IsValid(int key, Unit unit)
        {
            return base.IsValid(key, unit) && Value.IsValid;
        }

        public override double? ToDouble(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return null;
            }

            return Value.ToDouble(unit);
        }

        public override string ToString(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return string.Empty;
            }

            return Value.ToString(unit);
        }

        protected override InformationElementContract ToContract()
        {
            // Serialised in dBm regardless of display unit; the value is read when the contract
            // calls the lambda.
            return new InformationElementContract<double?>(this, () => Value.ToDouble(Unit.dBm));
        }
    }

    [ComposesInformationElement(InformationElementIdentity.WcdmaServingActiveCpichRscp)]
    public abstract class WcdmaServingActiveCpichRscpComposer : Composer
    {
        private WcdmaServingActiveCpichRscp _latestWcdmaServingActiveCpichRscp;

        protected void Create(UtcTime utcTime, ReceivedSignalCodePower value)
        {
            // Stored before Send so the field matches the element last sent.
            LatestWcdmaServingActiveCpichRscp = new WcdmaServingActiveCpichRscp(utcTime, ProviderInstanceIdentity, value);
            this.Send(LatestWcdmaServingActiveCpichRscp);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends a value-less element only if IsNotNullAndInContext accepts the latest one;
            // otherwise nothing changes.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaServingActiveCpichRscp))
            {
                LatestWcdmaServingActiveCpichRscp = new WcdmaServingActiveCpichRscp(utcTime, ProviderInstanceIdentity);
                this.Send(LatestWcdmaServingActiveCpichRscp);
            }
        }

        protected WcdmaServingActiveCpichRscp LatestWcdmaServingActiveCpichRscp
        {
            get { return _latestWcdmaServingActiveCpichRscp; }
            private set { _latestWcdmaServingActiveCpichRscp = value; }
        }
    }

    [MiscCategory(MiscCategory.Wcdma), ContractType(typeof(InformationElementContract<double?>)), DataModel.RadioTechnology(RadioTechnology.Wcdma)]
    [Description(InformationElementIdentity.WcdmaServingActiveCpichRscp), SinglePropertyAccessor(PropertyAccessorType.ReadWrite)]
    public sealed partial class WcdmaServingActiveCpichRscpDescriptor : UtranRscpDescriptorBase
    {
        /// <summary>
        /// Created once by the static initializer and shared through Instance.
        /// </summary>
        private static readonly WcdmaServingActiveCpichRscpDescriptor OneAndOnlyInstance = new WcdmaServingActiveCpichRscpDescriptor();

        public static WcdmaServingActiveCpichRscpDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // Any contract other than InformationElementContract<double?> throws
            // InvalidCastException here.
            return new WcdmaServingActiveCpichRscp((InformationElementContract<double?>)informationElementContract);
        }
    }
}
