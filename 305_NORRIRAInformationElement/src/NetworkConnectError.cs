/*
 * Describes and carries a network connect error event whose single value is an ErrorCause. The
 * singleton descriptor turns an incoming ComplexEventContract back into a NetworkConnectError. The
 * event turns itself into a contract by packing its cause under one key, so both directions must
 * agree on that key and on the contract type.
 */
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
using NORRIRA.Services;

namespace NORRIRA.InformationElement
{
    [DescriptionAttribute(114790),
     ContractType(typeof(ComplexEventContract)),
     SinglePropertyAccessor(int.MaxValue, "NetworkConnectError", PropertyAccessorType.Value),
     MeasurementCategoryAttribute(MeasurementCategory.GPRS),
     MiscCategoryAttribute(MiscCategory.Data)]
    public sealed partial class NetworkConnectErrorDescriptor : EventDescriptor<NotApplicable>
    {        
        private const String InformationElementName = "NetworkConnectError";
        /// <summary>
        /// Created once during type initialization; every caller of Instance shares this object.
        /// </summary>
        private static readonly NetworkConnectErrorDescriptor OneAndOnlyInstance = new NetworkConnectErrorDescriptor(); 
            
        public static NetworkConnectErrorDescriptor Instance { get { return OneAndOnlyInstance; } }

        #region EventDescriptor members

        /// <summary>
        /// The cast assumes the contract is the ComplexEventContract named in the ContractType
        /// attribute; a contract of any other type makes it throw InvalidCastException.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new NetworkConnectError((ComplexEventContract)contract);
        }

        #endregion
    }

    public sealed partial class NetworkConnectError :  Event<NetworkConnectError, ErrorCause>
    {        
        #region Properties & Constants
        
        /// <summary>
        /// Key for the single entry that ToContract writes into ComplexEventData.
        /// </summary>
        private const String ErrorCauseKey = "ErrorCause";

        [ExportedProperty]
        public ErrorCause ErrorCause { get { return Value; } }
        
        #endregion

        #region Event members
        
        protected override InformationElementContract ToContract()
        {                        
            return new ComplexEventData
            {   
               { ErrorCauseKey, ErrorCause}
            }.ToContract(this);
        }

        #endregion

        #region Object overrides

        /// <summary>
        /// Returns the cause's own text, so the display depends entirely on ErrorCause.ToString.
        /// </summary>
        public override String ToString() 
        {
            return ErrorCause.ToString();
        }
        #endregion
    }

}
