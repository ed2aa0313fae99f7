/*
 * An event with no value. It prints as an empty string and becomes a NoValueEventContract built
 * from the event alone.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class RrcConnectionRequestTerminatingSignaling : Event<RrcConnectionRequestTerminatingSignaling, NotApplicable>
    {
    
        public override string ToString()
        {
            return string.Empty;
        }
    
    #region Contract
    
        /// <summary>
        /// The descriptor rebuilds this event from the contract's time and provider identity only.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            return new NoValueEventContract(this);
        }
    #endregion
    
    }
}
