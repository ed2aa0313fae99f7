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
    public sealed partial class WcdmaServingCarrierRssi : InformationElement<WcdmaServingCarrierRssi, ReceivedSignalStrength>
    {
        /// <summary>
        /// Rejects a ReceivedSignalStrength whose own IsValid is false even when the base accepts
        /// key and unit, giving null or an empty string downstream.
        /// </summary>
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
            // Always dBm in the contract, independent of the unit used for display.
            return new InformationElementContract<double?>(this, () => Value.ToDouble(Unit.dBm));
        }
    }

    [ComposesInformationElement(InformationElementIdentity.WcdmaServingCarrierRssi)]
    public abstract class WcdmaServingCarrierRssiComposer : Composer
    {
        private WcdmaServingCarrierRssi _latestWcdmaServingCarrierRssi;

        protected void Create(UtcTime utcTime, ReceivedSignalStrength value)
        {
            // Keeps this element as the latest before sending it.
            LatestWcdmaServingCarrierRssi = new WcdmaServingCarrierRssi(utcTime, ProviderInstanceIdentity, value);
            this.Send(LatestWcdmaServingCarrierRssi);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // A value-less element is sent only when IsNotNullAndInContext accepts the latest
            // element.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaServingCarrierRssi))
            {
                LatestWcdmaServingCarrierRssi = new WcdmaServingCarrierRssi(utcTime, ProviderInstanceIdentity);
                this.Send(LatestWcdmaServingCarrierRssi);
            }
        }

        protected WcdmaServingCarrierRssi LatestWcdmaServingCarrierRssi
        {
            get { return _latestWcdmaServingCarrierRssi; }
            private set { _latestWcdmaServingCarrierRssi = value; }
        }
    }
}
