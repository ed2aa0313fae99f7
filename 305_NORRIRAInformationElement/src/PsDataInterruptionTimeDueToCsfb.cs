/*
 * Event holding a Duration. Its text is the duration in milliseconds, formatted with the numeric
 * argument 1, then a space and the unit name. ToContract turns the event into a contract carrying
 * a nullable double of milliseconds, which the matching descriptor turns back into an event.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.InformationElement;
    using IdentityRepository;

    public sealed partial class PsDataInterruptionTimeDueToCsfb : Event<PsDataInterruptionTimeDueToCsfb, Duration>
    {
        public override string ToString()
        {
            return this.Value.ToString(Unit.Millisecond, 1) + " " + Unit.Millisecond.Name();
        }

        [ExportedProperty]
        public Duration InterruptionTime
        {
            get
            {
                return this.Value;
            }
        }

        /// <summary>
        /// The contract type built here must stay EventContract&lt;double?&gt;, because the
        /// descriptor's ContractType attribute names that type and FromContract casts to it.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            // The value is passed as a lambda, so the millisecond conversion runs when the
            // contract calls it rather than when the contract is built.
            return new Refinement.Contract.EventContract<double?>(this, () => this.Value.ToDouble(Unit.Millisecond));
        }
    }
}
