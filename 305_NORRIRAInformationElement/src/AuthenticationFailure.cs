/*
 * Wraps an AuthenticationFailureInformation value as an event and exposes its GmmCause and MmCause
 * through exported read-only properties. Both properties are nullable and passed through from
 * Value as is. Serialization is delegated to Value.Data with this event.
 */
namespace NORRIRA.InformationElement
{
    using DataModel;
    using Domain.Refinement;
    using DomainContract = Domain.Refinement.Contract;
    using IdentityRepository;
    using Refinement.InformationElement;
    using Refinement.Utility;
    using Refinement.Utility.Event.Misc;

    public sealed partial class AuthenticationFailure : Event<AuthenticationFailure, AuthenticationFailureInformation>
    {
        public override string ToString()
        {
            return Value.ToString();
        }

        /// <summary>
        /// Returns null whenever the underlying information holds no cause of this kind, so
        /// consumers must check HasValue.
        /// </summary>
        [ExportedProperty]
        public GmmCauseValue? GmmCause
        {
            get 
            {
                return Value.GmmCause;
            }
        }

        [ExportedProperty]
        public MmCauseValue? MmCause
        {
            get 
            {
                return Value.MmCause;
            }
        }

        protected override DomainContract.InformationElementContract ToContract()
        {
            return Value.Data.ToContract(this);
        }
    }
}
