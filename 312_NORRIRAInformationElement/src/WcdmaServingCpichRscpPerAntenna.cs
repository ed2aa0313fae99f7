/*
 * Defines the WCDMA serving CPICH transmit power element, which holds a 16-bit signed integer. The
 * descriptor singleton rebuilds elements from Int16 contracts. The composer keeps the latest
 * element and sends either it or a value-less out-of-context element, and the element itself
 * returns the value as an Int32 or as invariant-culture text.
 */
namespace NORRIRA.InformationElement
{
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
    using NORRIRA.Refinement.Utility;

    [DataModel.RadioTechnology(RadioTechnology.Wcdma)]
    [DataModel.MeasurementCategory(MeasurementCategory.Radio)] 
    [Refinement.InformationElement.Group(GroupCategory.GroupableOutOfContext)]
    [Refinement.InformationElement.SinglePropertyAccessor(PropertyAccessorType.Int32)]
    [Refinement.Contract.ContractType(typeof(InformationElementContract<Int16>))]
    [Refinement.InformationElement.MiscCategory(MiscCategory.Utran)]
    [Domain.Refinement.Description(InformationElementIdentity.WcdmaServingCpichTxPower)]
    public sealed partial class WcdmaServingCpichTxPowerDescriptor : UtranCpichTxPowerDescriptorBase
    {
        /// <summary>
        /// A single shared descriptor, created when the type is initialised and reached through
        /// Instance.
        /// </summary>
        private static readonly WcdmaServingCpichTxPowerDescriptor OneAndOnlyInstance = new WcdmaServingCpichTxPowerDescriptor();

        public static WcdmaServingCpichTxPowerDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// The cast must agree with the Int16 contract type in the attribute, and any other
        /// contract type throws InvalidCastException.
        /// </summary>
        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new WcdmaServingCpichTxPower((InformationElementContract<Int16>)informationElementContract);
        }
    }

    [Refinement.Composer.ComposesInformationElement(InformationElementIdentity.WcdmaServingCpichTxPower)]
    public abstract class WcdmaServingCpichTxPowerComposer : Refinement.Composer.Composer
    {
        private WcdmaServingCpichTxPower latestWcdmaServingCpichTxPower;

        /// <summary>
        /// Stores the new element before sending it, so CreateOutOfContext later checks this one.
        /// </summary>
        protected void Create(UtcTime utcTime, Int16 value)
        {
            this.LatestWcdmaServingCpichTxPower = new WcdmaServingCpichTxPower(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestWcdmaServingCpichTxPower);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Returns without sending or storing anything when the last element fails the check.
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestWcdmaServingCpichTxPower))
            {
                return;
            }

            // No value is passed here, so this is the out-of-context form, and it becomes the
            // stored element.
            this.LatestWcdmaServingCpichTxPower = new WcdmaServingCpichTxPower(utcTime, this.ProviderInstanceIdentity);
            this.Send(this.LatestWcdmaServingCpichTxPower);
        }

        protected WcdmaServingCpichTxPower LatestWcdmaServingCpichTxPower
        {
            get
            {
                return this.latestWcdmaServingCpichTxPower;
            }

            private set
            {
                this.latestWcdmaServingCpichTxPower = value;
            }
        }
    }

    public sealed partial class WcdmaServingCpichTxPower : InformationElement<WcdmaServingCpichTxPower, Int16>
    {
        /// <summary>
        /// The Int16 widens to Int32 with no loss, so for example -5 comes back as -5, while an
        /// invalid element gives null.
        /// </summary>
        public override Int32? ToInt32(Int32 key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }
            return base.Value;
        }

        public override String ToString(Int32 key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return string.Empty;
            }

            // Invariant culture keeps the text the same on every machine, so for example -5 is
            // written as "-5", and an invalid element gives an empty string.
            return base.Value.ToString(CultureInfo.InvariantCulture);
        }

        protected override InformationElementContract ToContract()
        {
            // The contract carries the raw Int16, which matches the descriptor's cast.
            return new InformationElementContract<Int16>(this, () => base.Value);
        }
    }
}
