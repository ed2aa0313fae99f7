/*
 * Defines the network connection lost event, which carries an ErrorCause, together with its
 * singleton descriptor and an abstract composer that raises it. A composer subclass calls Create
 * with a time and a cause, and Create stamps the composer's provider identity onto the new event
 * and sends it. The event converts itself into a ComplexEventContract that holds the cause under
 * one key. The descriptor converts such a contract back into the event.
 */
#region Using Directives
using System;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

#endregion

namespace NORRIRA.InformationElement
{    
    [DescriptionAttribute(114839),
    ContractType(typeof(ComplexEventContract)),
    SinglePropertyAccessor(PropertyAccessorType.Value),
    MeasurementCategoryAttribute(MeasurementCategory.GPRS),
    MiscCategoryAttribute(MiscCategory.Data)]
    public sealed partial class NetworkConnectionLostDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly NetworkConnectionLostDescriptor OneAndOnlyInstance;        
        
        /// <summary>
        /// The static constructor builds the single shared instance before Instance is first read.
        /// </summary>
        static NetworkConnectionLostDescriptor()
        {            
            OneAndOnlyInstance = new NetworkConnectionLostDescriptor();            
        }

        public static NetworkConnectionLostDescriptor Instance { get { return OneAndOnlyInstance; } }
        
        #region EventDescriptor members

        /// <summary>
        /// Expects a ComplexEventContract; any other contract type throws InvalidCastException at
        /// the cast.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new NetworkConnectionLost((ComplexEventContract)contract);
        }

        #endregion
    }
    public sealed partial class NetworkConnectionLost : Event<NetworkConnectionLost, ErrorCause>
    {
        #region Properties & Constants
        
        private const String ErrorCauseKey = "ErrorCause";

        [ExportedProperty]
        public ErrorCause ErrorCause
        {
            get
            {
                return Value;
            }
        }
        
        #endregion

        #region Event members
        
        protected override InformationElementContract ToContract()
        {
            ComplexEventData complexEventData = new ComplexEventData();
            {
                // Stores Value, the same object ErrorCause returns, under the one key the contract
                // carries.
                complexEventData.Add(ErrorCauseKey, Value);
            }
            return complexEventData.ToContract(this);
            
        }

        #endregion

        #region Object overrides

        public override String ToString() 
        {            
            return Value.ToString();
        }
        #endregion
    }

    /// <summary>
    /// The number matches the descriptor's DescriptionAttribute, which pairs this composer with
    /// NetworkConnectionLost.
    /// </summary>
    [ComposesInformationElementAttribute(114839)]
    public abstract class NetworkConnectionLostComposer : NORRIRA.Refinement.Composer.Composer
    {
        /// <summary>
        /// Takes the provider identity from the composer itself, so callers only supply the time
        /// and the cause.
        /// </summary>
        protected void Create(UtcTime utcTime, ErrorCause value)
        {
            Send(new NetworkConnectionLost(utcTime, ProviderInstanceIdentity, value));
        }
    }

}
