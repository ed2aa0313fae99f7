/*
 * Creates evaluators by type, keeps them by identity and announces each registration and
 * unregistration through the Action event. Register looks up the concrete class in a static table,
 * instantiates it, sets its provider and listener, stores it and then raises Action. Unregister
 * raises Action before it removes the entry, so subscribers can still reach the evaluator through
 * this broker.
 */
using System;
using System.Collections.Generic;
using System.Threading;

using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Simple
{
    public class Broker : IBroker
    {
        EventHandler<ActionEventArgs> action;
        Dictionary<Identity, Evaluator> m_evaluators = new Dictionary<Identity, Evaluator>();
        /// <summary>
        /// Maps each supported evaluator type to the class Register instantiates; it is filled once
        /// by the static constructor and shared by every broker.
        /// </summary>
        static Dictionary<EvaluatorType, Type> m_factory = new Dictionary<EvaluatorType, Type>();

        static Broker()
        {
            m_factory.Add( EvaluatorType.FollowUE, typeof( FollowUE ) );
            m_factory.Add( EvaluatorType.TvpPilotSib, typeof( TvpPilotSib ) );
            m_factory.Add( EvaluatorType.NeighborChannels, typeof( NeighborChannels ) );
            m_factory.Add( EvaluatorType.AllUserDefinedEvents, typeof( AllUserDefinedEvents ) );
        }

        private static void action_null( object sender, ActionEventArgs args )
        {
        }

        public Broker()
        {
            // Starting with an empty handler lets Register and Unregister invoke action without a
            // null check, even when no subscriber is attached.
            action = action_null;
        }

        public event EventHandler<ActionEventArgs> Action
        {
            add
            {
                EventHandler<ActionEventArgs> original_action;
                // Retries until no other thread has replaced the delegate between the read and the
                // swap, so concurrent subscriptions are not lost.
                do
                {
                    original_action = action;
                }
                while ( original_action != Interlocked.CompareExchange( ref action, ( EventHandler<ActionEventArgs> )Delegate.Combine( original_action, value ), original_action ) );
            }

            remove
            {
                EventHandler<ActionEventArgs> original_action;
                do
                {
                    original_action = action;
                }
                while ( original_action != Interlocked.CompareExchange( ref action, ( EventHandler<ActionEventArgs> )Delegate.Remove( original_action, value ), original_action ) );
            }
        }

        #region Broker Members

        public Identity Register( DataModel.Label provider, EvaluatorType evaluator, EventHandler<BrokerEventArgs> handler )
        {
            // Judges whether the evaluator is existed in m_factory.
            if ( !m_factory.ContainsKey( evaluator ) )
            {
                // A type with no table entry is rejected before any instance is created.
                throw new ArgumentOutOfRangeException( "evaluator", "Register Failed." );
            }

            // Default instanciation.
            Evaluator instance = (Evaluator)Activator.CreateInstance( m_factory[ evaluator ] );
            instance.ServiceProvider = provider;
            instance.Listener = handler;

            m_evaluators.Add( instance.InstanceIdentity, instance );

            // Notification.
            action( this, new ActionEventArgs( instance, true ) );
            return instance.InstanceIdentity;
        }

        public void Unregister( Identity identity )
        {
            if ( m_evaluators.ContainsKey( identity ) )
            {
                // Subscribers are told before removal; an unknown identity is ignored without
                // notice.
                action( this, new ActionEventArgs( m_evaluators[ identity ], false ) );
                m_evaluators.Remove( identity );
            }
        }
        #endregion
    }
}
