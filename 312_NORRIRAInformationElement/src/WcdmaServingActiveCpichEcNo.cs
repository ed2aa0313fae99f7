/*
 * Wraps a WCDMA serving active CPICH Ec/No reading held as an EcNo value, with a composer base
 * that emits it and a single descriptor built on UtranEcNoDescriptorBase. Unit handling and
 * formatting come from EcNo itself: the element passes the requested unit through. It also treats
 * an EcNo that reports itself invalid as having no value. Contracts carry the reading as a
 * nullable double in dB, and the descriptor casts them back.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    public sealed partial class WcdmaServingActiveCpichEcNo : InformationElement<WcdmaServingActiveCpichEcNo, EcNo>
    {
        /// <summary>
        /// Returns null when either the base check or the EcNo's own validity fails; otherwise EcNo
        /// converts to the requested unit.
        /// </summary>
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

        /// <summary>
        /// Also requires Value.IsValid, so a key and unit the base accepts still give null or an
        /// empty string when the EcNo is invalid.
        /// </summary>
        public override bool IsValid(int key, Unit unit)
        {
            return base.IsValid(key, unit) && Value.IsValid;
        }

        protected override InformationElementContract ToContract()
        {
            // Always serialises in dB, whatever unit is used for display; the lambda runs when the
            // contract reads it.
            return new InformationElementContract<double?>(this, () => Value.ToDouble(Unit.dB));
        }
    }

    [ComposesInformationElement(InformationElementIdentity.WcdmaServingActiveCpichEcNo)]
    public abstract class WcdmaServingActiveCpichEcNoComposer : Composer
    {
        private WcdmaServingActiveCpichEcNo _latestWcdmaServingActiveCpichEcNo;

        protected void Create(UtcTime utcTime, EcNo value)
        {
            // Remembers the element before sending so CreateOutOfContext can inspect it.
            LatestWcdmaServingActiveCpichEcNo = new WcdmaServingActiveCpichEcNo(utcTime, ProviderInstanceIdentity, value);
            this.Send(LatestWcdmaServingActiveCpichEcNo);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Only an element accepted by IsNotNullAndInContext triggers a value-less replacement
            // and send; a null field sends nothing.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaServingActiveCpichEcNo))
            {
                LatestWcdmaServingActiveCpichEcNo = new WcdmaServingActiveCpichEcNo(utcTime, ProviderInstanceIdentity);
                this.Send(LatestWcdmaServingActiveCpichEcNo);
            }
        }

        protected WcdmaServingActiveCpichEcNo LatestWcdmaServingActiveCpichEcNo
        {
            get { return _latestWcdmaServingActiveCpichEcNo; }
            private set { _latestWcdmaServingActiveCpichEcNo = value; }
        }
    }

    [MiscCategory(MiscCategory.Wcdma), ContractType(typeof(InformationElementContract<double?>)), DataModel.RadioTechnology(RadioTechnology.Wcdma)]
    [Description(InformationElementIdentity.WcdmaServingActiveCpichEcNo), SinglePropertyAccessor(PropertyAccessorType.ReadWrite)]
    public sealed partial class WcdmaServingActiveCpichEcNoDescriptor : UtranEcNoDescriptorBase
    {
        /// <summary>
        /// Single instance created by the static initializer; Instance returns it.
        /// </summary>
        private static readonly WcdmaServingActiveCpichEcNoDescriptor OneAndOnlyInstance = new WcdmaServingActiveCpichEcNoDescriptor();

        public static WcdmaServingActiveCpichEcNoDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // Cast to InformationElementContract<double?> matches ContractType; any other contract
            // type throws InvalidCastException.
            return new InformationElement.WcdmaServingActiveCpichEcNo((InformationElementContract<double?>) informationElementContract);
        }
    }
}
