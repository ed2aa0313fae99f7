/*
 * Holds an RRC connection reject cause as the event value and exports it as RejectCause. It prints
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
    public sealed partial class RrcConnectionRejectEvent : Event<RrcConnectionRejectEvent, RrcConnectionRejectCause>
    {
        [ExportedProperty]
        public RrcConnectionRejectCause RejectCause
        {
            get { return Value; }
        }
    
        public override string ToString()
        {
            return Value.StringValue();
        }
    #region Contract
    
        /// <summary>
        /// The cause is stored as its integer cast, so a reader of the contract gets the number,
        /// not the text that StringValue gives.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            return new EventContract<int>(this, () => (int)Value);
        }
    #endregion
    
    }
}
