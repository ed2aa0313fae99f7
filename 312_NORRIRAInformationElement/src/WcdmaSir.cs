/*
 * Defines the WCDMA SIR element, which holds a plain double. The descriptor singleton rebuilds
 * elements from Double contracts. The composer stores and sends each measured element, or a
 * value-less out-of-context one, and the element returns the double unchanged or as
 * invariant-culture text.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [DataModel.RadioTechnology(RadioTechnology.Wcdma)]
    [DataModel.MeasurementCategory(MeasurementCategory.Radio)] 
    [Refinement.InformationElement.Group(GroupCategory.GroupableOutOfContext)]
    [Refinement.InformationElement.SinglePropertyAccessor(PropertyAccessorType.Double)]
    [Refinement.Contract.ContractType(typeof(InformationElementContract<Double>))]
    [Refinement.InformationElement.MiscCategory(MiscCategory.Utran)]
    [Domain.Refinement.Description(InformationElementIdentity.WcdmaSir)]
    public sealed partial class WcdmaSirDescriptor : UtranSirDescriptorBase
    {
        /// <summary>
        /// The one descriptor instance, shared by every caller of Instance.
        /// </summary>
        private static readonly WcdmaSirDescriptor OneAndOnlyInstance = new WcdmaSirDescriptor();

        public static WcdmaSirDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// The non-nullable Double contract type must match the ContractType attribute, or the cast
        /// throws InvalidCastException.
        /// </summary>
        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new WcdmaSir((InformationElementContract<Double>)informationElementContract);
        }
    }

    [Refinement.Composer.ComposesInformationElement(InformationElementIdentity.WcdmaSir)]
    public abstract class WcdmaSirComposer : Refinement.Composer.Composer
    {
        private WcdmaSir latestWcdmaSir;

        /// <summary>
        /// Stores the element before sending it, so CreateOutOfContext tests it on the next call.
        /// </summary>
        protected void Create(UtcTime utcTime, Double value)
        {
            this.LatestWcdmaSir = new WcdmaSir(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestWcdmaSir);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // When the stored element fails the check, nothing is sent and nothing changes.
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestWcdmaSir))
            {
                return;
            }

            // The new element carries no value and replaces the stored one.
            this.LatestWcdmaSir = new WcdmaSir(utcTime, this.ProviderInstanceIdentity);
            this.Send(this.LatestWcdmaSir);
        }

        protected WcdmaSir LatestWcdmaSir
        {
            get
            {
                return this.latestWcdmaSir;
            }

            private set
            {
                this.latestWcdmaSir = value;
            }
        }
    }

    public sealed partial class WcdmaSir : InformationElement<WcdmaSir, Double>
    {
        public override Double? ToDouble(Int32 key, Unit unit)
        {
            // The requested unit is passed only to IsValid, and a valid value is returned as
            // stored, with no conversion.
            return IsValid(key, unit) ? (Double?)base.Value : null;
        }

        public override String ToString(Int32 key, Unit unit)
        {
            // Invariant culture fixes the decimal separator, so 3.5 is written as "3.5" even where
            // the local culture uses a comma.
            return !IsValid(key, unit) ? string.Empty : string.Format(CultureInfo.InvariantCulture, "{0}", base.Value);
        }

        protected override InformationElementContract ToContract()
        {
            // The contract holds the raw double that the descriptor casts back.
            return new InformationElementContract<Double>(this, () => base.Value);
        }
    }
}
