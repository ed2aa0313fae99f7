/*
 * Timeout is a synthetic identifiable that takes its session and time from the identifiable that
 * caused it, has empty or none identity values, and answers false to every Is query.
 * TimeoutComposerTask arms itself in Evaluate when a message at or after its deadline arrives, and
 * Execute then calls the handler with a new Timeout. Evaluate must run before each Execute,
 * because Execute acts only on the flag the last Evaluate set.
 */
using System;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Composer
{
    public class Timeout : IIdentifiable
    {
        public ProviderCompoundIdentity ProviderInstanceIdentity
        {
            get { return ProviderCompoundIdentity.Empty; }
        }

        public ProducerIdentity ProducerIdentity
        {
            get
            {
                return IdentityRepository.ProducerIdentity.DomainProducer;
            }
        }

        public int SessionIdentity { get; private set; }

        public UtcTime UtcTime { get; private set; }

        public int IdentityValue
        {
            get
            {
                return 0;
            }
        }

        public bool IsMessage()
        {
            return false;
        }

        public bool IsMessage( MessageIdentity identity )
        {
            return false;
        }

        public bool IsInformationElement()
        {
            return false;
        }

        public bool IsInformationElement( InformationElementIdentity identity )
        {
            return false;
        }

        public bool IsServiceInformation()
        {
            return false;
        }

        public bool IsServiceInformation( ServiceIdentity identity )
        {
            return false;
        }

        public RadioTechnology RadioTechnologies
        {
            get { return RadioTechnology.None; }
        }

        /// <summary>
        /// The cause must be non-null, since its session and time are read at once.
        /// </summary>
        internal Timeout( IIdentifiable cause )
        {
            SessionIdentity = cause.SessionIdentity;
            UtcTime = cause.UtcTime;
            Cause = cause;
        }
        
        public IIdentifiable Cause { get; private set; }
    }

    public class TimeoutComposerTask : ComposerTask
    {
        private readonly DateTime timeoutTime;
        private readonly ComposerHandler<Timeout> handler;
        private bool shouldRun;

        public TimeoutComposerTask( UtcTime currentTime, TimeSpan timeout, ComposerHandler<Timeout> timeoutHandler )
        {
            handler = timeoutHandler;
            // The deadline is fixed at construction, for example a current time of 10:00:00 plus a
            // 30 second timeout gives 10:00:30.
            timeoutTime = currentTime.Time + timeout;
        }

        public TimeoutComposerTask( ComposerHandler<Timeout> timeoutHandler )
        {
            // With DateTime.MinValue as the deadline, every message satisfies the time test.
            timeoutTime = DateTime.MinValue;
            handler = timeoutHandler;
        }


        public override bool Evaluate( IIdentifiable identifiable )
        {
            shouldRun = false;
            // The flag is true only when the time has reached the deadline and the item is a
            // message, so non-message items never trigger the handler.
            return shouldRun = identifiable.UtcTime.Time >= timeoutTime && identifiable.IsMessage();
        }


        public override bool Execute( IIdentifiable identifiable )
        {
            bool shouldPublish = false;
            if( shouldRun )
            {
                handler( new Timeout( identifiable ) );
                // Clearing the flag means a second Execute without a new successful Evaluate does
                // nothing and returns false.
                shouldRun = false;
                shouldPublish = true;
            }
            return shouldPublish;
        }
    }
}
