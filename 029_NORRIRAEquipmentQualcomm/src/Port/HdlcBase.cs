/*
 * Serves as an abstract port base that runs Activate, Deactivate and Write on a single
 * Synchronizer thread started in the constructor. When one of these is called from another thread,
 * it queues itself, and the call that is re-entered on that thread completes the shared work item
 * the caller waits on. Outgoing bytes are wrapped by Hdlc.BuildFrame before going to the
 * subclass's OnWrite. For reading, BeginRead starts an async stream read whose completion goes to
 * OnPortData. SendData feeds received bytes into the same Hdlc buffer and raises PortData with the
 * deframed messages.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.IO;

using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.Qualcomm.Port
{
    using Data = NORRIRA.Core.Data;
    public abstract class HdlcBase : IDisposableImpl, IPort
    {
        /// <summary>
        /// These are backing delegates for the public events. The constructor gives each an empty
        /// handler, so SendData and SendPortError can invoke them without a null check.
        /// </summary>
        private EventHandler<EventArgs>      PortDataEvent;
        private EventHandler<EventArgs>      PortErrorEvent;
        private EventHandler<PortWarningEventArgs> PortWarningEvent;

        /// <summary>
        /// Guards subscription changes on all three events.
        /// </summary>
        private object   m_autoLock = new object();

        private Synchronizer m_synchronizer;
        private Hdlc         m_hdlc;

        /// <summary>
        /// Each operation has one work item field, assigned through BeginDelayedInvoke's out
        /// parameter by the off-thread call. The re-entered call on the synchronizer thread then
        /// completes it.
        /// </summary>
        private WorkItem       m_activateWorkItem;
        private WorkItem       m_deactivateWorkItem;
        private WorkItem       m_writeWorkItem;
        
        protected HdlcBase()
        {
            PortDataEvent += delegate(object sender, EventArgs arg)
            {
            };

            PortErrorEvent += delegate (object sender, EventArgs arg)
            {
            };

            PortWarningEvent += delegate (object sender, PortWarningEventArgs arg)
            {
            };

            m_hdlc = new Hdlc();

            m_synchronizer = new Synchronizer("HdlcBase");
            // The synchronizer must be running before any Activate, Deactivate, Write or BeginRead
            // call, because they all route through it.
            m_synchronizer.Start();
        }

        public abstract bool IsActivated { get; }

        protected abstract bool OnActivate();
        protected abstract void OnDeactivate();

        protected abstract void OnWrite(Data frame);

        protected abstract void OnPortData(Task<int> result);

        public event EventHandler<EventArgs> PortData
        {
            add
            {
                lock (m_autoLock)
                    PortDataEvent += value;
            }

            remove
            {
                lock (m_autoLock)
                    PortDataEvent -= value;
            }
        }

        public event EventHandler<EventArgs> PortError
        {
            add
            {
                lock (m_autoLock)
                    PortErrorEvent += value;
            }

            remove
            {
                lock (m_autoLock)
                    PortErrorEvent -= value;
            }
        }

        public event EventHandler<PortWarningEventArgs> PortWarning
        {
            add
            {
                lock (m_autoLock)
                    PortWarningEvent += value;
            }

            remove
            {
                lock (m_autoLock)
                    PortWarningEvent -= value;
            }
        }

        /// <summary>
        /// Off the synchronizer thread, this blocks in EndInvoke and returns the boxed bool from
        /// OnActivate, or false if the result is null. On the thread, it returns true regardless
        /// and passes OnActivate's real outcome through the work item.
        /// </summary>
        public bool Activate()
        {
            if (m_synchronizer.InvokeRequired)
            {
                m_synchronizer.BeginDelayedInvoke(out m_activateWorkItem, new Func<bool>(Activate));

                var result = m_synchronizer.EndInvoke(m_activateWorkItem);

                if (result != null)
                    return (bool)result;
                else
                    return false;
            }
            
            // Completes the work item assigned by the outer queued call, which is what the waiting
            // caller receives.
            m_activateWorkItem.Done(OnActivate());

            return true;
        }

        public void Deactivate()
        {
            if (m_synchronizer.InvokeRequired)
            {
                m_synchronizer.BeginDelayedInvoke(out m_deactivateWorkItem, new Action(Deactivate));

                m_synchronizer.EndInvoke(m_deactivateWorkItem);
            }
            else
            {
                OnDeactivate();

                // Completing with null releases the caller waiting in EndInvoke after OnDeactivate
                // has run.
                m_deactivateWorkItem.Done(null);
            }
        }

        public void Write(byte[] buffer, int offset, int count)
        {
            if (m_synchronizer.InvokeRequired)
            {
                m_synchronizer.BeginDelayedInvoke(out m_writeWorkItem,
                        new Action<byte[], int, int>(Write), buffer, offset, count);

                m_synchronizer.EndInvoke(m_writeWorkItem);
            }
            else
            {
                // Framing happens only when the port is active and there is data. For example, a
                // Write with count 0 sends nothing.
                if (IsActivated && count > 0)
                    OnWrite(new Data(m_hdlc.BuildFrame(buffer, offset, count)));

                // The work item is completed even when nothing was written, so the waiting
                // EndInvoke call still gets its completion.
                m_writeWorkItem.Done(null);
            }
        }

        /// <summary>
        /// Returns false when the synchronizer has stopped or the stream or buffer is null.
        /// Otherwise it reads up to buffer.Capacity bytes into the buffer's internal array starting
        /// at offset 0. It returns true once the continuation is attached, not when the read
        /// finishes.
        /// </summary>
        protected bool BeginRead(Stream stream, Data buffer, string name)
        {
            var result = false;

            if (m_synchronizer.IsAlive)
            {
                if (stream != null && buffer != null)
                {
                    try
                    {
                        Task<Task<int>> task = m_synchronizer.RunAsync(async () => await stream.ReadAsync(buffer.GetInternalData(), 0, buffer.Capacity).ConfigureAwait(true));
                        
                        // Waiting on Result yields the inner read task, whose completion is passed
                        // to the subclass's OnPortData.
                        task.Result.ContinueWith(OnPortData);

                        result = true;
                    }
                    catch (AggregateException e)
                    {
                        // IOException, ObjectDisposedException and TargetInvocationException are
                        // traced and treated as handled, leaving the result false. Any other inner
                        // exception makes Handle throw a new AggregateException.
                        e.Handle((x) =>
                        {
                            if (x is IOException)
                            {
                                Tracer.Write (TraceCategory.Port, TraceEventType.Error,
                                             "BeginRead(): {0}: {1}",
                                             name, x.Message);

                                return true;
                            }
                            else if (x is ObjectDisposedException)
                            {
                                Tracer.Write (TraceCategory.Port, TraceEventType.Error,
                                             "BeginRead(): {0}: {1}",
                                             name, x.Message);                          

                                return true;
                            }
                            else if (x is System.Reflection.TargetInvocationException)
                            {
                                Tracer.Write (TraceCategory.Port, TraceEventType.Error,
                                             "BeginRead(): {0}: {1}",
                                             name, x.Message);

                                return true;
                            }

                            return false;
                        });
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// An empty buffer raises nothing. Otherwise the bytes are appended to the Hdlc buffer
        /// before Messages() is read, and its result is raised as PortData.
        /// </summary>
        protected void SendData(Data buffer)
        {
            if (buffer.Count > 0)
            {
                m_hdlc.Buffer.AddData(buffer);

                IEnumerable<Data> deframes = m_hdlc.Messages();
                
                PortDataEvent(this, new PortDataEventArgs { Data = deframes });
            }
        }

        /// <summary>
        /// Raises PortError with empty arguments for subscribers.
        /// </summary>
        protected void SendPortError()
        {
            PortErrorEvent(this, new EventArgs());
        }
        
        /// <summary>
        /// Stops the synchronizer only on explicit disposal. Setting the field to null makes a
        /// second dispose skip Stop.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (m_synchronizer != null)
                {
                    m_synchronizer.Stop();

                    m_synchronizer = null;
                }
            }
        }
    }
}
