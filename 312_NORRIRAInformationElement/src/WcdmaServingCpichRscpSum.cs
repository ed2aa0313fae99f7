/*
 * Defines the WCDMA serving path loss element, which is stored as an unsigned byte, so its values
 * run from 0 to 255. Its descriptor singleton rebuilds elements from Byte contracts. Its composer
 * keeps the latest element and sends either a measured one or, after an element that passes the
 * in-context check, a value-less out-of-context one. The element returns the value as an Int32 or
 * as invariant-culture text.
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
    [Refinement.Contract.ContractType(typeof(InformationElementContract<byte>))]
    [Refinement.InformationElement.MiscCategory(MiscCategory.Utran)]
    [Domain.Refinement.Description(InformationElementIdentity.WcdmaServingPathloss)]
    public sealed partial class WcdmaServingPathlossDescriptor : UtranPathlossDescriptorBase
    {
        /// <summary>
        /// One shared descriptor, reached through Instance.
        /// </summary>
        private static readonly WcdmaServingPathlossDescriptor OneAndOnlyInstance = new WcdmaServingPathlossDescriptor();

        public static WcdmaServingPathlossDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Throws InvalidCastException if the contract's type argument is not byte, which is the
        /// type the ContractType attribute declares.
        /// </summary>
        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new WcdmaServingPathloss((InformationElementContract<byte>)informationElementContract);
        }
    }

    [Refinement.Composer.ComposesInformationElement(InformationElementIdentity.WcdmaServingPathloss)]
    public abstract class WcdmaServingPathlossComposer : Refinement.Composer.Composer
    {
        private WcdmaServingPathloss latestWcdmaServingPathloss;

        /// <summary>
        /// The element is stored before it is sent, so the out-of-context check sees this element
        /// next time.
        /// </summary>
        protected void Create(UtcTime utcTime, Byte value)
        {
            this.LatestWcdmaServingPathloss = new WcdmaServingPathloss(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestWcdmaServingPathloss);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // An early return leaves the stored element unchanged.
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestWcdmaServingPathloss))
            {
                return;
            }

            // Replaces the stored element with one that carries no value.
            this.LatestWcdmaServingPathloss = new WcdmaServingPathloss(utcTime, this.ProviderInstanceIdentity);
            this.Send(this.LatestWcdmaServingPathloss);
        }

        protected WcdmaServingPathloss LatestWcdmaServingPathloss
        {
            get
            {
                return this.latestWcdmaServingPathloss;
            }

            private set
            {
                this.latestWcdmaServingPathloss = value;
            }
        }
    }

    public sealed partial class WcdmaServingPathloss : InformationElement<WcdmaServingPathloss, Byte>
    {
        public override Int32? ToInt32(Int32 key, Unit unit)
        {
            // Both branches are cast to Int32? so the conditional has a single type, and for
            // example a byte of 130 returns 130 while an invalid element returns null.
            return IsValid(key, unit) ? (Int32)base.Value : (Int32?)null;
        }

        public override String ToString(Int32 key, Unit unit)
        {
            // A valid byte of 130 is written as "130", and an invalid element gives an empty
            // string.
            return !IsValid(key, unit) ? string.Empty : base.Value.ToString(CultureInfo.InvariantCulture);
        }

        protected override InformationElementContract ToContract()
        {
            // The contract holds the raw byte, which is the type the descriptor casts back to.
            return new InformationElementContract<Byte>(this, () => base.Value);
        }
    }
}
