/*
 * Presses a queued list of handset keys one at a time and waits for each press to be acknowledged
 * before moving on. Subclasses fill the list with Clear and AddKey, then call Send, which resets
 * the position and subscribes to keypress log messages. The delay timer then waits out the first
 * real key's pre-guard and fires PressKey. PressKey sends the request and starts the timeout, and
 * each matching log response either schedules the next key or finishes. Done stops both timers,
 * unsubscribes, and calls OnSendComplete or OnSendError. Timer events and log messages are
 * marshalled to the Synchronizer.
 */
namespace NORRIRA.Equipment.Qualcomm.Executers
{
    using Resources = NORRIRA.Equipment.Qualcomm.Properties.Resources;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Core;
    using NORRIRA.Core.Properties;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.Qualcomm.Message;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;


    /// <summary>
    /// A base class for sessions using the handset emulation to send a sequence of dtmf-tones
    /// </summary>
    internal abstract class BaseHandsetKeySequenceSession<TSettings,TResult>
        : BaseServiceExecuterSession<TSettings, TResult> 
        where TSettings : IServiceSettingsSet
        where TResult : SessionResult
    {
        #region Fields
        
        /// <summary>
        /// Keys in sending order; a key whose Value is 0 is never pressed and only adds its
        /// pre-guard as delay.
        /// </summary>
        private IList<Key> m_keys;

        /// <summary>
        /// One request object reused for every key: SetNextKey overwrites its key and hold, and its
        /// IsResponse check recognises the acknowledgement.
        /// </summary>
        private HandsetEmulationKeypress m_handsetEmulationKeypress;

        /// <summary>
        /// Index of the next key to examine; Send resets it to 0 and SetNextKey advances it past
        /// skipped zero keys too.
        /// </summary>
        private int m_index;

        private SynchronizeTimer m_delayedKeypress;

        /// <summary>
        /// Runs only between a press and its acknowledgement; OnNewMessage uses Enabled to tell
        /// whether a response is awaited.
        /// </summary>
        private SynchronizeTimer m_timeout;

        private Action<Data> sendRequestHandler;

        #endregion

        #region Constructors

        protected BaseHandsetKeySequenceSession(SessionContext<TSettings> sessionContext, IEquipmentMonitor monitor, Synchronizer synchronizer, QualcommAtSupervisor atSupervisor,Action<Data> sendRequestHandler, TimeSpan timeout)
            : base(sessionContext, monitor, synchronizer, atSupervisor)
        {
            m_keys = new List<Key>();

            m_handsetEmulationKeypress = new HandsetEmulationKeypress();

            m_delayedKeypress = new SynchronizeTimer();
            m_delayedKeypress.Elapsed += (s, e) => PressKey();
            m_delayedKeypress.SynchronizingObject = Synchronizer;

            // The constructor's timeout is the per-key acknowledgement limit in milliseconds,
            // while the delay timer's interval is set afresh for each key.
            m_timeout = new SynchronizeTimer(timeout.TotalMilliseconds);
            m_timeout.Elapsed += (s, e) => Done(false);
            m_timeout.SynchronizingObject = Synchronizer;

            this.sendRequestHandler = sendRequestHandler;
        }

        #endregion

        #region Destructor

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (EquipmentMonitor != null)
                {
                    EquipmentMonitor.Unsubscribe(OnNewMessage);
                }

                if (m_delayedKeypress != null)
                {
                    m_delayedKeypress.SynchronizingObject = null;
                    m_delayedKeypress = null;
                }

                if (m_timeout != null)
                {
                    m_timeout.SynchronizingObject = null;
                    m_timeout = null;
                }
            }

            base.OnDispose(disposing);
        }
        #endregion
        
        #region Properties

        #endregion

        #region Methods

        /// <summary>
        /// Add a key to the sequence
        /// </summary>
        /// <param name="key"></param>
        protected void AddKey(Key key)
        {
            m_keys.Add(key);
        }

        /// <summary>
        /// Add a key to the sequence several times
        /// </summary>
        /// <param name="key"></param>
        /// <param name="count"></param>
        protected void AddKey(Key key, int count)
        {
            for (int i = 0; i < count; i++)
            {
                AddKey(key);
            }
        }

        /// <summary>
        /// Clear/reset the sequence
        /// </summary>
        protected void Clear()
        {
            m_keys.Clear();
        }

        protected void Send()
        {
            m_index = 0;
            if (EquipmentMonitor != null)
            {
                EquipmentMonitor.Subscribe(ChannelCategory.Log, new List<MessageIdentity> { Log.HandsetEmulationKeypress.Identity }, OnNewMessage);
            }
            else
            {
                Tracer.Write(TraceCategory.DecoderQualcomm, TraceEventType.Error, Resources.NullReferenceError);
            }

            // If the list holds no key with a nonzero Value, including an empty list, the send
            // ends at once as an error.
            if (SetNextKey())
            {
                m_delayedKeypress.Start();
            }
            else
            {
                Done(false);
            }
        }

        /// <summary>
        /// Stop sending the sequence
        /// </summary>
        protected virtual void OnStopped()
        {
            // Stops without calling OnSendComplete or OnSendError.
            m_delayedKeypress.Stop();
            m_timeout.Stop();
            if (EquipmentMonitor != null)
            {
                EquipmentMonitor.Unsubscribe(OnNewMessage);
            }
        }

        /// <summary>
        /// After successful delivery of the sequence
        /// </summary>
        protected virtual void OnSendComplete()
        {
        }

        /// <summary>
        /// After unsuccessful delivery of the sequence
        /// </summary>
        protected virtual void OnSendError()
        {
        }

        private void OnNewMessage(Message message)
        {
            if(Synchronizer.InvokeRequired)
            {
                // Log messages can arrive off the synchronizer thread, so they are re-posted there
                // via the object overload.
                Synchronizer.FastAsyncInvoke(OnNewMessage, message);
            }
            else
            {
                OnNewMessage((object)message);
            }
        }

        private void OnNewMessage(object arg)
        {
            Message message = arg as Message;
            // Messages that arrive while no press is pending are ignored.
            if (m_timeout.Enabled)
            {
                Data response = new Data(((DataFrame)message.Frame).Data);
                // The first two bytes of the frame data are dropped before matching against the
                // keypress response.
                response.TrimLeft(2);
                if (m_handsetEmulationKeypress.IsResponse(response))
                {
                    // The timeout is stopped before the next key is chosen, so the next PressKey
                    // starts it fresh.
                    m_timeout.Stop();
                    if (SetNextKey())
                    {
                        m_delayedKeypress.Start();
                    }
                    else
                    {
                        Done(true);
                    }
                }
            }
        }

        /// <summary>
        /// Set the next key to be sent.
        /// </summary>
        /// <returns>True if there is a new key to be sent</returns>
        private bool SetNextKey()
        {
            return SetNextKey(0);
        }

        /// <summary>
        /// Set the next key to be sent, and its hold, and optionally extend the pre-guard
        /// to compensate for non-key character in the sequence.
        /// </summary>
        /// <param name="extraGuardTime"></param>
        /// <returns>True if there is a new key to be sent</returns>
        private bool SetNextKey(double extraGuardTime)
        {
            bool result = false;
            // Example: keys A (300 ms), a zero key (500 ms), B (300 ms). The first call selects A
            // with an interval of 300. After A is acknowledged, the next call skips the zero key,
            // adds 500, and selects B with an interval of 800. Zero keys at the end add nothing,
            // because false is returned.
            while (m_index < m_keys.Count)
            {
                Key key = m_keys[m_index++];
                if (key.Value != 0) // If it's a key
                {
                    m_handsetEmulationKeypress.SetKey(key.Value);

                    m_handsetEmulationKeypress.SetHold(key.Hold);

                    m_delayedKeypress.Interval = key.PreGuard.TotalMilliseconds + extraGuardTime;
                    result = true;
                    break;
                }
                else
                {
                    extraGuardTime += key.PreGuard.TotalMilliseconds;
                }
            }

            return result;
        }

        private void PressKey()
        {
            // The delay timer is stopped so each selected key is pressed once.
            m_delayedKeypress.Stop();
            // The timeout is started before the request goes out, so the acknowledgement is
            // awaited from the moment of sending.
            m_timeout.Start();
            sendRequestHandler(m_handsetEmulationKeypress.Request);
        }

        private void Done(bool success)
        {
            // Both timers are stopped and the subscription is dropped before the callbacks, so no
            // late tick or message runs after the outcome.
            m_delayedKeypress.Stop();
            m_timeout.Stop();
            if (EquipmentMonitor != null)
            {
                EquipmentMonitor.Unsubscribe(OnNewMessage);
            }

            if (success)
            {
                OnSendComplete();
            }
            else
            {
                OnSendError();
            }
        }

        #endregion

    }
}
