/*
 * Holds a security mode failure cause as the event value and exports it as FailureCause. It prints
 * the cause through StringValue and stores the cause in an integer event contract.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Event.Misc;

namespace NORRIRA.InformationElement
{
    public sealed partial class SecurityModeFailureEvent : Event<SecurityModeFailureEvent, FailureCauseWithProtErrValue>
    {
        [ExportedProperty]
        public FailureCauseWithProtErrValue FailureCause
        {
            get { return Value; }
        }
    
        public override string ToString()
        {
            return Value.StringValue();
        }
    #region Contract
    
        /// <summary>
        /// Casting to int puts the cause's numeric form in the contract.
        /// SecurityModeFailureEventDescriptor.FromContract reads that contract as an
        /// EventContract&lt;int&gt;.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            return new EventContract<int>(this, () => (int)Value);
        }
    #endregion
    
    }
}
