/*
 * Defines the network disconnect error event, whose value is an ErrorCause, and the singleton
 * descriptor that reads it back. ToContract packs the cause into a ComplexEventData entry, and
 * FromContract hands a ComplexEventContract to the event constructor. Both sides therefore depend
 * on the contract type named in the ContractType attribute.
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
    [DescriptionAttribute(114991),
    ContractType(typeof(ComplexEventContract)),
    SinglePropertyAccessor(int.MaxValue, "NetworkDisconnectError", PropertyAccessorType.Value),
    MeasurementCategoryAttribute(MeasurementCategory.GPRS),
    MiscCategoryAttribute(MiscCategory.Data)]
    public sealed partial class NetworkDisconnectErrorDescriptor : EventDescriptor<NotApplicable>
    {
        private const String InformationElementName = "NetworkDisconnectError";
        /// <summary>
        /// Built once at type initialization and shared through Instance.
        /// </summary>
        private static readonly NetworkDisconnectErrorDescriptor OneAndOnlyInstance = new NetworkDisconnectErrorDescriptor();
            
        public static NetworkDisconnectErrorDescriptor Instance { get { return OneAndOnlyInstance; } }

        #region EventDescriptor members

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // A contract of any type other than ComplexEventContract throws InvalidCastException
            // here.
            return new NetworkDisconnectError((ComplexEventContract)contract);
        }

        #endregion
    }

    public sealed partial class NetworkDisconnectError : Event<NetworkDisconnectError, ErrorCause>
    {
        #region Properties & Constants
        
        /// <summary>
        /// Key for the only entry that ToContract writes.
        /// </summary>
        private const String ErrorCauseKey = "ErrorCause";

        [ExportedProperty]
        public ErrorCause ErrorCause { get { return Value; } }
        
        #endregion

        #region Event members

        protected override InformationElementContract ToContract()
        {
            ComplexEventData complexEventData = new ComplexEventData();
            {
                // Value and ErrorCause return the same object, so either may be stored.
                complexEventData.Add(ErrorCauseKey, Value);
            }
            return complexEventData.ToContract(this);
        }
        #endregion

        #region Object overrides

        public override String ToString() 
        {
            // The text comes entirely from ErrorCause.ToString.
            return ErrorCause.ToString();
        }
        #endregion
    }
}
