/*
 * Process-wide collaborator that exposes Observe and Control events and forwards its public calls
 * to private handlers. BroadcastChange goes to OnBroadcastChange, SetScope to OnScope, and Invoke
 * to OnInvoke. The single instance is created lazily by OnPreConstruct the first time Instance is
 * read, under a thread-safe Lazy. The constructor is private and starts both delegate fields with
 * no-op handlers.
 */
using System;
using System.Threading;

namespace NORRIRA.Domain.Collaboration
{
    public sealed class DomainCollaborator : Collaborator
    {
        #region Fields

        /// <summary>
        /// Backing delegate for the Observe event; it always holds at least the no-op handler set
        /// in the constructor.
        /// </summary>
        private Action<ObservePayload> observer;
        private Action<ControlPayload> controller;

        #endregion

        #region Public events

        public event Action<ObservePayload> Observe
        {
            // Custom accessors combine and remove handlers on the private fields, so subscribers
            // attach to the same delegates the constructor set up.
            add { observer += value; }
            remove { observer -= value; }
        }

        public event Action<ControlPayload> Control
        {
            add { controller += value; }
            remove { controller -= value; }
        }

        #endregion

        #region Singleton

        /// <summary>
        /// Built in the static constructor, so it exists before Instance can be read.
        /// </summary>
        private static readonly Lazy<DomainCollaborator> OneAndOnlyInstance;

        public static DomainCollaborator Instance
        {
            get { return OneAndOnlyInstance.Value; }
        }

        #endregion

        #region Public methods

        public void BroadcastChange(Payload payload)
        {
            OnBroadcastChange(payload);
        }

        public void SetScope(Tuple<int, Type> scope)
        {
            OnScope(scope);
        }

        public void Invoke(int cause, params object[] payload)
        {
           OnInvoke(cause, payload);
        }

        protected override void ProviderChanged(Collaborator provider, Payload payload)
        {
        }

        #endregion
        
        #region Construction
        static DomainCollaborator()
        {
            // ExecutionAndPublication lets only one thread run OnPreConstruct; any other thread
            // reading Instance at the same time waits and receives the same result.
            OneAndOnlyInstance = new Lazy<DomainCollaborator>(OnPreConstruct,
                LazyThreadSafetyMode.ExecutionAndPublication);
        }

        private DomainCollaborator()
        {
            #region Observer

            // A no-op handler means the delegate is never null, so it can be invoked without a
            // null check even when nobody has subscribed.
            observer = delegate { return; };

            #endregion
            #region Controller

            controller = delegate { return; };

            #endregion
        }

        private static DomainCollaborator OnPreConstruct()
        {
            return null;
        }

        #endregion
        
        #region Private methods
        #region OnBroadcastChange
      
        private void OnBroadcastChange(Payload payload)
        {
            
        }
        #endregion
        #region OnInvoke

        private void OnInvoke(int cause, params  object[] payload)
        {
           
        }
        #endregion
        #region OnScope

        private void OnScope(Tuple<int, Type> scope)
        {
        }
        #endregion
        #region OnLaunch
        
        /// <summary>
        /// Post Construction.
        /// </summary>
        private void OnLaunch()
        {
           
        } 
        #endregion
        #endregion
        #region Action impl
        #region OnObserver

        private static void OnObserver(ObservePayload payload)
        {            
        }
        #endregion
        #region OnController

        /// <summary>
        /// Handler for controller
        /// </summary>
        private static void OnController(ControlPayload payload)
        {
        }
        #endregion

        #endregion
    }
}
