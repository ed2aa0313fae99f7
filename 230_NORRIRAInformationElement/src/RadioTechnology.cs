/*
 * Defines the radio technology element, which counts the value None as invalid, and an abstract
 * composer that sends it only on change. Its text comes from the value's Name, and its contract
 * carries the value as a byte. The composer records the last sent element. CreateIfChanged skips a
 * value equal to an in-context last element, and CreateOutOfContext sends only while the last
 * element is in context.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Domain.Refinement;
    using System;
    using NORRIRA.Domain.Refinement.Contract;

    public sealed partial class RadioTechnology : InformationElement<RadioTechnology, NORRIRA.IdentityRepository.RadioTechnology>
    {
        #region IInformationElement<Enum> Members

        public override bool IsValid(int key, NORRIRA.DataModel.Unit unit)
        {
            // Adds to the base check so that a value of None is reported as not valid for any key
            // and unit.
            return base.IsValid(key, unit) && base.Value != NORRIRA.IdentityRepository.RadioTechnology.None;
        }

        public override int? ToInt32(int key, NORRIRA.DataModel.Unit unit)
        {
            if (!IsValid())
            {
                return null;
            }

            return (int)this.Value;
        }

        #endregion

        #region IInformationElement Members

        public override string ToString(int key, NORRIRA.DataModel.Unit unit)
        {
            if (!IsValid())
            {
                return string.Empty;
            }

            return this.Value.Name();
        }

        protected override NORRIRA.Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            // The byte contract matches the contract type declared on the descriptor and the cast
            // back in its FromContract.
            return new InformationElementContract<byte>(this, () => (byte)this.Value);
        }
        #endregion
    }

    [ComposesInformationElementAttribute(InformationElementIdentity.RadioTechnology)]
    public abstract class RadioTechnologyComposer : Composer
    {
        private RadioTechnology latestRadioTechnology;

        protected void CreateIfChanged(UtcTime utcTime, NORRIRA.IdentityRepository.RadioTechnology value)
        {
            // Example: the last element is in context with LteEUe and LteEUe arrives again, so the
            // method returns here. A null or out-of-context last element, or any other value,
            // falls through to Create.
            if (this.LatestRadioTechnology != null && this.LatestRadioTechnology.InContext && this.LatestRadioTechnology.Value == value)
            {
                // Do not create new IE
                return;
            }
            Create(utcTime, value);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sending only while the last element is in context keeps an absent or already
            // out-of-context state from being sent again.
            if (this.LatestRadioTechnology != null && this.LatestRadioTechnology.InContext)
            {
                // Create new out of context IE
                this.LatestRadioTechnology = new RadioTechnology(utcTime, this.ProviderInstanceIdentity);
                Send(this.LatestRadioTechnology);
            }
        }

        /// <summary>
        /// The setter is private, so derived composers can read the last element while only Create
        /// and CreateOutOfContext replace it.
        /// </summary>
        protected RadioTechnology LatestRadioTechnology
        {
            get
            {
                return latestRadioTechnology;
            }
            private set
            {
                this.latestRadioTechnology = value;
            }
        }

        private void Create(UtcTime utcTime, NORRIRA.IdentityRepository.RadioTechnology value)
        {
            this.LatestRadioTechnology = new RadioTechnology(utcTime, this.ProviderInstanceIdentity, value);
            Send(this.LatestRadioTechnology);
        }

    }
}
