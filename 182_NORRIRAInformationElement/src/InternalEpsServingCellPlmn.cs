using System;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Serving LTE cell PLMN. The two properties read the country and network code from the
    /// PlmnIdentity value.
    /// </summary>
    public sealed partial class InternalEpsServingCellPlmn : 
		InternalInformationElement<InternalEpsServingCellPlmn, PlmnIdentity>
    {
        public MobileCountryCode MobileCountryCode
        {
            get { return Value.MobileCountryCode; }
        }

        public MobileNetworkCode MobileNetworkCode
        {
            get { return Value.MobileNetworkCode; }
        }
    }

    /// <summary>
    /// Subclasses pass codes in through UpdateValues. A record is sent only from OnFinalCompose2.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.InternalEpsServingCellPlmn)]
    [ComposerDependency(MessageIdentity.InternalNasEmmNetworkSystemInformationBlock)]
    public abstract class InternalEpsServingCellPlmnComposer :
        Composer
    {
        /// <summary>
        /// This constructor sets the InternalEpsServingCellPlmn to its value invalid. 
        /// </summary>
        protected InternalEpsServingCellPlmnComposer()
        {
            // Starting from invalid codes means the first valid pair passed to UpdateValues counts
            // as a change and is sent.
            ServingMobileCountryCode = MobileCountryCode.InvalidValue;
            ServingMobileNetworkCode = MobileNetworkCode.InvalidValue;
        }

        /// <summary>
        /// The OnFinalCompose2 function checks first if the producerInput has been updated compared to the previous input.
        /// If the producerInput has been updated the function Create will be performed. 
        /// </summary>
        /// <param name="producerInput"> Input of the Composer. </param>
        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            // At most one record is sent per final compose, and only after UpdateValues saw a
            // change. Clearing the flag means an unchanged pass sends nothing.
            if (isUpdated)
            {
                Create(producerInput.UtcTime);
                isUpdated = false;
            }
        }

        /// <summary>
        /// The function UpdateValues is used to update the members:
        /// ServingMobileCountryCode, ServingMobileNetworkCode and isUpdated if the in-values are different from
        /// the already stored Composer values.  
        /// </summary>
        /// <param name="mobileCountryCode"> Mobile country code </param>
        /// <param name="mobileNetworkCode"> Mobile network code </param>
        protected void UpdateValues(MobileCountryCode mobileCountryCode, MobileNetworkCode mobileNetworkCode)
        {
            // Each code is compared on its own, and a change in either one marks the record for
            // sending. Equal values leave the flag as it is, so a change that has not been sent
            // yet is kept.
            if (!this.ServingMobileCountryCode.Equals(mobileCountryCode))
            {
                this.ServingMobileCountryCode = mobileCountryCode;
                isUpdated = true;
            }
            if (!this.ServingMobileNetworkCode.Equals(mobileNetworkCode))
            {
                this.ServingMobileNetworkCode = mobileNetworkCode;
                isUpdated = true;
            }
        }
        /// <summary>
        /// Set only by UpdateValues and cleared only by OnFinalCompose2.
        /// </summary>
        private bool isUpdated = false;

        /// <summary>
        /// Attention!
        /// The following value members of the Composer - ServingMobileCountryCode
        /// and ServingMobileNetworkCode - have to be updated in the function UpdateValues
        /// if new Input_Contributors are added. 
        /// </summary>
        /// <// Mobile country code>
        protected MobileCountryCode ServingMobileCountryCode
        {
            get { return servingMobileCountryCode; }
            private set { servingMobileCountryCode = value; }
        }
        private MobileCountryCode servingMobileCountryCode;
        /// <summary>
        /// Attention!
        /// The following value members of the Composer - ServingMobileCountryCode
        /// and ServingMobileNetworkCode - have to be updated in the function UpdateValues
        /// if new Input_Contributors are added. 
        /// </summary>
        /// <Mobile network code>
        protected MobileNetworkCode ServingMobileNetworkCode
        {
            get { return servingMobileNetworkCode; }
            private set { servingMobileNetworkCode = value; }
        }
        private MobileNetworkCode servingMobileNetworkCode;

        /// <summary>
        /// Attention!
        /// If new information has to be included when calling the class constructor of InternalEpsServingCellPlmn,
        /// the source code inside the function Create must be updated.
        /// </summary>
        /// <param name="time"> UtcTime </param>
        private void Create(UtcTime time)
        {
            // Both codes must be valid. For example, a valid country code with an invalid network
            // code sends a record without a value, so a change to an invalid code is still
            // reported.
            if (ServingMobileCountryCode.IsValid && ServingMobileNetworkCode.IsValid)
            {
                PlmnIdentity plmnIdentity = new PlmnIdentity(ServingMobileCountryCode, ServingMobileNetworkCode);
                InternalEpsServingCellPlmn servingCellPlmn = new InternalEpsServingCellPlmn(time, ProviderInstanceIdentity, plmnIdentity);
                Send(servingCellPlmn);
            }
            else
            {
                InternalEpsServingCellPlmn invalidServingCellPlmn = new InternalEpsServingCellPlmn(time, ProviderInstanceIdentity);
                Send(invalidServingCellPlmn);
            }
        }
    }

    [RadioTechnology(RadioTechnology.EUTRA)]
    [MiscCategory(MiscCategory.Undefined)]
    [Description(InformationElementIdentity.InternalEpsServingCellPlmn)]
    public sealed class InternalEpsServingCellPlmnDescriptor : 
		InternalInformationElementDescriptor
    {
        private static readonly InternalEpsServingCellPlmnDescriptor OneAndOnlyInstance;

        public static InternalEpsServingCellPlmnDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        static InternalEpsServingCellPlmnDescriptor()
        {
            OneAndOnlyInstance = new InternalEpsServingCellPlmnDescriptor();
        }

        private InternalEpsServingCellPlmnDescriptor()
        {
            Initialize();
        }
    }
}
