/*
 * Keeps up to three master-slave pairs of state machines in a static six-slot array, with a
 * dictionary that maps each registration key to its machine. Register builds a pair on demand by
 * linking a parent, whose m_parent is itself, to a child. It stores the pair under the given
 * identity and identity + 1; UnRegister frees both slots and keys, and IsRegistered looks a
 * machine up. Start must run on the parent because it uses m_child. TriggerState then moves this
 * machine and its partner together through the state sequences given to the base class and
 * notifies the subscribers of both.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using NORRIRA.Configuration;

namespace NORRIRA.DspFreeController
{
    //********************************************************************************************
    // coding state machine for DspFree controller
    //
    // machine deployed as static multi instance ;
    // instance dedicated for each pairing master-slave controller pair
    //********************************************************************************************

    //********************************************************************************************
    // generic statemachine multi-instance class
    //********************************************************************************************

    class DspFreeStateMachine : StateMachine<State>, IDisposable
    {
        /// <summary>
        /// Backing delegate for OnStateChanged; TriggerState also reads the partner's copy of this
        /// field directly so it can notify the partner's subscribers.
        /// </summary>
        event EventHandler m_StateChanged;

        /// <summary>
        /// Adds and removes handlers without a lock. Each accessor builds the new delegate from the
        /// value it read and swaps it in only if the field still holds that value, retrying when
        /// another thread changed it in between.
        /// </summary>
        internal event EventHandler OnStateChanged
        {
            add
            {
                EventHandler current, others = m_StateChanged;
                do
                {
                    current = others;
                    others = System.Threading.Interlocked.CompareExchange<EventHandler>(ref m_StateChanged, (EventHandler)System.Delegate.Combine(current, value), current);
                } while (others != current);
            }
            remove
            {
                EventHandler current, others = m_StateChanged;
                do               
                {
                    current = others;
                    others = System.Threading.Interlocked.CompareExchange<EventHandler>(ref m_StateChanged, (EventHandler)System.Delegate.Remove(current, value), current);
                } while (others != current);
            }
        }

        /// <summary>
        /// Six slots filled by Register. A parent sits at index i and its child at i + 1, and each
        /// machine's Identity equals its slot index.
        /// </summary>
        static readonly DspFreeStateMachine[] m_instance;

        /// <summary>
        /// Maps registration keys to machines: the identity passed to Register maps to the parent
        /// and identity + 1 to the child. It is created on the first Register call.
        /// </summary>
        static Dictionary<int, DspFreeStateMachine> m_registrar;

        int m_identity;

        DspFreeStateMachine m_child;

        DspFreeStateMachine m_parent;

        bool m_disposed = false;

        DspFreeStateMachine Parent
        {
            get { return m_parent; }
            set { m_parent = value; }
        }

        DspFreeStateMachine Child
        {
            get { return m_child; }
            set { m_child = value; }
        }

        // process disposed

        void Dispose(bool disposing)
        {
            // The flag is set before the partners are touched. When the parent disposes the child
            // and the child calls back into the parent, that second call returns here and the
            // recursion stops.
            if (m_disposed) return;

            m_disposed = true;

            if (disposing)
            {
                if (m_child != null) m_child.Dispose();
                // For a parent, m_parent is the machine itself, and the disposed flag turns that
                // call into a no-op.
                if (m_parent != null) m_parent.Dispose();

                m_child = null;
                m_parent = null;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Each loop repeats its cycle forever, so the sequence never ends: after Init comes Idle
        /// again.
        /// </summary>
        protected override IEnumerable<State> InitStates()
        {
            while (true)
            {
                yield return State.Idle;

                yield return State.MasterReady;

                yield return State.Init;
            }
        }

        protected override IEnumerable<State> ProcessStates()
        {
            while (true)
            {
                yield return State.SampleReady;

                yield return State.Play;

                yield return State.Playing;

                yield return State.Stop;

                yield return State.ReadRecord;

                yield return State.Preprocess;

                yield return State.PesqProcess;

                yield return State.PesqReadyMaster;

                yield return State.PesqReadySlave;
            }
        }

        /// <summary>
        /// Yields Terminate on every request.
        /// </summary>
        protected override IEnumerable<State> TerminateStates()
        {
            while (true)
            {
                yield return State.Terminate;
            }
        }

        // Constructor for multi instance one each for pairing supported
        internal DspFreeStateMachine(int identity)
        {
            m_identity = identity;
            // A new machine is its own parent. CreateChild later points the child's m_parent at
            // the real parent, and TriggerState uses m_parent == this to tell the two apart.
            m_parent = this;
        }

        /// <summary>
        /// Must be called on the parent: a child's m_child is null, so the second Init call would
        /// throw.
        /// </summary>
        internal void Start()
        {
            lock (this)
            {
                this.Init();
                m_child.Init();
            }
        }

        // one shot trigger to process after init
        internal void TriggerState()
        {
            // Locks only this machine, so calls on this instance run one at a time, but a call on
            // the partner is not blocked.
            lock (this)
            {
                // activate from here (parent) and its child
                if (this.CurrentState == State.Init)
                {
                    // Only this machine's CurrentState decides whether both sides take Process or
                    // Go; the partner's own state is not checked.
                    Process();

                    if (this.m_parent == this)
                        m_child.Process();

                    else m_parent.Process();
                }
                else
                {
                    Go();

                    if (m_parent == this)
                        m_child.Go();

                    else m_parent.Go();
                }

                // fire event
                if (m_StateChanged != null)
                {
                    // Both handlers receive this machine as sender and null event args. The
                    // partner's handlers run only when this machine has at least one subscriber.
                    m_StateChanged(this, null);
                    EventHandler partnerHandler = (this.m_parent == this) ? m_child.m_StateChanged : m_parent.m_StateChanged;
                    if (partnerHandler != null)
                        partnerHandler(this, null);
                }
            }
        }

        static DspFreeStateMachine()
        {
            // Six slots allow three master-slave pairs.
            m_instance = new DspFreeStateMachine[6];
        }

        // register by supplying master controller identity

        internal static DspFreeStateMachine Register(int identity)
        {
            DspFreeStateMachine ret;
            lock (DspFreeCommon.LockStateMachineRegistration)
            {
                ret = null;

                // initialise new dictionary if one does not exist
                if (m_registrar == null) m_registrar = new Dictionary<int, DspFreeStateMachine>();

                // requesting for the first time
                if (m_registrar.Count == 0)
                {
                    // The first registration always takes slots 0 and 1, whatever identity is
                    // passed.
                    m_instance[0] = new DspFreeStateMachine(0);
                    m_instance[0].CreateChild(1, out m_instance[1]);

                    // Example: Register(10) stores key 10 for the parent at slot 0 and key 11 for
                    // the child at slot 1, and a later Register(11) returns that child.
                    m_registrar.Add(identity, m_instance[0]);
                    m_registrar.Add(identity + 1, m_instance[1]);

                    ret = m_instance[0];
                }
                // identity already registered, return registered id
                else if (m_registrar.Count > 0 && m_registrar.ContainsKey(identity))
                    ret = m_registrar[identity];

                // possible create a new if less than max avaiable
                else if (m_registrar.Count > 0 && m_registrar.Count < m_instance.Length)
                {
                    // A slot is taken when it is null or holds a machine that is not among the
                    // registered values. Example: with slots 0 and 1 registered, both match and
                    // slot 2 is null, so a pair is built at slots 2 and 3. A third pair fills
                    // slots 4 and 5, after which Count is 6 and any new identity gets null.
                    bool IsMatched = false;
                    int arrIndex = 0;

                    foreach (DspFreeStateMachine item in m_instance)
                    {
                        IsMatched = false;

                        foreach (KeyValuePair<int, DspFreeStateMachine> pair in m_registrar)
                        {
                            if (item != null && item.Identity == pair.Value.Identity)
                            {
                                IsMatched = true;
                                break;
                            }
                        }

                        if (!IsMatched)
                        {
                            m_instance[arrIndex] = new DspFreeStateMachine(arrIndex);
                            m_instance[arrIndex].CreateChild(arrIndex + 1, out m_instance[arrIndex + 1]);

                            m_registrar.Add(identity, m_instance[arrIndex]);
                            m_registrar.Add(identity + 1, m_instance[arrIndex + 1]);

                            ret = m_instance[arrIndex];
                            break;
                        }

                        arrIndex++;
                    }
                }
            }

            // Null when all six slots are registered and the identity is new.
            return ret;
        }

        // unregister by supplying master controller identity
        // return true for success 
        internal static Boolean UnRegister(int identity)
        {
            lock (DspFreeCommon.LockStateMachineRegistration)
            {
                Boolean ret = true;

                if (m_registrar != null && m_registrar.Count > 0 && m_registrar.ContainsKey(identity))
                {
                    // Identity is the slot index, so it locates the parent slot, and the child
                    // slot follows it.
                    int index = m_registrar[identity].Identity;
                    m_instance[index] = null;
                    m_instance[index + 1] = null;

                    ret = m_registrar.Remove(identity);
                    // The second result overwrites the first, so the return value reflects only
                    // the removal of identity + 1. An identity that was never registered returns
                    // true.
                    ret = m_registrar.Remove(identity + 1);
                }

                return ret;
            }
        }

        // status of whether identity is currently registered
        // return the registered DSPFree instance
        // return null if not registered
        internal static DspFreeStateMachine IsRegistered(int identity)
        {
            lock (DspFreeCommon.LockStateMachineRegistration)
            {
                DspFreeStateMachine ret = null;

                if (m_registrar != null && m_registrar.Count > 0 && m_registrar.ContainsKey(identity))
                    ret = m_registrar[identity];

                return ret;
            }
        }
        // internal member access

        internal int Identity
        {
            get { return m_identity; }
        }

        /// <summary>
        /// Links parent and child in both directions and always returns true. The caller passes the
        /// next slot index as the child's identity.
        /// </summary>
        bool CreateChild(int identity, out DspFreeStateMachine child)
        {
            bool ret = false;
            child = null;

            child = new DspFreeStateMachine(identity);
            child.Parent = this;
            this.Child = child;

            ret = true;
            return ret;
        }
    }
}
