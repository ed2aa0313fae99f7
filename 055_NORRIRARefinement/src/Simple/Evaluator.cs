/*
 * Base for the evaluators the broker creates: each gets an identity when constructed, and Write
 * passes a value to the listener set at registration, wrapping anything that is not already broker
 * event args.
 */
using System;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Simple
{
    public class Evaluator
    {
        public Identity InstanceIdentity { get; private set; }

        public Label ServiceProvider { get; internal set; }

        public void Write( object value )
        {
            BrokerEventArgs args = value as BrokerEventArgs;
            if ( args == null )
            {
                args = new BrokerEventArgs( value );
            }
            // Listener stays null until it is assigned, and then this call throws.
            Listener( this, args );
        }

        protected Evaluator()
        {
            InstanceIdentity = Identity.NewIdentity();
        }

        internal EventHandler<BrokerEventArgs> Listener { get; set; }
    }
}
