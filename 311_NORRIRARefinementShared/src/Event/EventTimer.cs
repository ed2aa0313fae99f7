/*
 * Holds a trigger time paired with the producer identity expected at that time.
 */
namespace NORRIRA.Refinement.Shared.Event
{
    #region Using Directives

    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    #endregion

    internal class EventTimer
    {
        #region Public Constructors

        /// <summary>
        /// Both values are set only here; the setters are private and no other member of the class
        /// assigns them.
        /// </summary>
        public EventTimer(UtcTime time, ProducerIdentity producerIdentity)
        {
            this.TriggerTime = time;
            this.ExpectedProducerIdentity = producerIdentity;
        }

        #endregion Public Constructors

        #region Public Properties

        public UtcTime TriggerTime
        {
            get;
            private set;
        }

        public ProducerIdentity ExpectedProducerIdentity
        {
            get;
            private set;
        }

        #endregion Public Properties
    }
}
