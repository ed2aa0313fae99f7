/*
 * Defines the network disconnect event, which carries no value, and its singleton descriptor. The
 * event converts to a NoValueEventContract built from itself. The descriptor rebuilds an event
 * from only the contract's time and provider identity, so nothing beyond those two fields survives
 * the round trip.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [DescriptionAttribute(114812),
     ContractType(typeof(NoValueEventContract)),
     SinglePropertyAccessor(int.MaxValue, "NetworkDisconnect", PropertyAccessorType.Value),
     MeasurementCategoryAttribute(MeasurementCategory.GPRS),
     MiscCategoryAttribute(MiscCategory.Data)]
    public sealed partial class NetworkDisconnectDescriptor : EventDescriptor<NotApplicable>
    {
        private const String InformationElementName = "NetworkDisconnect";
        private static readonly NetworkDisconnectDescriptor OneAndOnlyInstance = new NetworkDisconnectDescriptor();
        
        public static NetworkDisconnectDescriptor Instance { get { return OneAndOnlyInstance; } }
        
        #region EventDescriptor members

        /// <summary>
        /// Reads no payload and uses only members of the base contract type, so no cast is needed;
        /// the provider identity is wrapped in a ProviderCompoundIdentity and the time is reused as
        /// is.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new NetworkDisconnect(
                contract.Time,
                new ProviderCompoundIdentity(contract.ProviderInstanceIdentity));
        }

        #endregion
    }
    
    public sealed partial class NetworkDisconnect : Event<NetworkDisconnect, NotApplicable>
    {
        #region Event members
        
        /// <summary>
        /// This method implments an InformationElement's aspect of converting up to a Contract.
        /// </summary>        
        protected override InformationElementContract ToContract()
        {            
            return new NoValueEventContract(this);
        }
        #endregion

        #region Object overrides

        /// <summary>
        /// An event with no value has nothing to show, so the text is empty.
        /// </summary>
        public override String ToString() 
        { 
            return String.Empty; 
        }
        #endregion
    }    
}
