/*
 * Polls the controller for the current location once a second and writes each response. On
 * activation, the channel creates a Boolean port and a one-second timer, then starts QueryPosition
 * on its own dispatcher queue. Each tick stops the timer and posts true. The loop then sends a
 * CurrentLocationRequestQuery through the controller, and WriteAndRestart writes the response and
 * restarts the timer. Because of this, a new query is never started before the previous response
 * has been handled. Deactivation stops the timer and posts false to end the loop.
 */
using System;
using System.Collections.Generic;
using System.Timers;
using Microsoft.Ccr.Core;
using NORRIRA.Configuration;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Rendalor.Controller;
using NORRIRA.Equipment.Rendalor.Messages;
using NORRIRA.Equipment.Rendalor.Messages.Common;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.SettingsModel;

namespace NORRIRA.Equipment.Rendalor
{
    [Serializable]
    internal class PositionChannelDescriptor : Framework.EquipmentChannelDescriptor
    {
        #region Constructors

        internal PositionChannelDescriptor()
            : base(ChannelCategory.Position, IdentityRepository.ProducerIdentity.RendalorPosition)
        {
        }

        #endregion
    }

    internal class PositionChannel : RendalorChannelBase, IDisposable
    {
        #region Fields

        private const String CcrQueueName = "CcrQueuePositionChannel";
        /// <summary>
        /// The interval is in milliseconds, so 1000 is one second between the end of one response
        /// and the next query.
        /// </summary>
        private const Int32 PositionPeriod = 1000;
        private Timer timer;
        private DispatcherQueue m_queue;
        /// <summary>
        /// True asks for the next query and false ends the loop. The port is recreated on each
        /// activation.
        /// </summary>
        private Port<Boolean> timerPort;
        private IController controller;

        #endregion

        #region Constructors

        internal PositionChannel(PositionChannelDescriptor positionChannelDescriptor, PersistentSettingsBase settings, IController controller)
            : base(positionChannelDescriptor, settings)
        {
            Controller = controller;

            // The queue lives for the whole life of the channel and is released in OnDispose.
            m_queue = new DispatcherQueue(CcrQueueName);
        }

        #endregion

        #region Properties

        internal override DispatcherQueue CcrQueue
        {
            get { return m_queue; }
        }

        #endregion

        #region Rendalor.RendalorChannelBase

        /// <summary>
        /// Direct commands and queries are rejected. The position query is sent through the
        /// controller instead.
        /// </summary>
        internal override IEnumerator<ITask> SendCommand(RendalorCommandBase command, Port<RendalorResponseBase> responsePort)
        {
            throw new NotSupportedException();
        }

        internal override IEnumerator<ITask> SendQuery(RendalorQueryBase query, Port<RendalorResponseBase> responsePort)
        {
            throw new NotSupportedException();
        }

        protected override void OnActivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            ChannelState = ChannelState.Activating;

            // The port must exist before the timer starts, because OnTimerElapsed posts to it.
            timerPort = new Port<Boolean>();

            timer = new Timer(PositionPeriod);
            timer.Elapsed += OnTimerElapsed;

            timer.Start();

            // Starts the polling loop on this channel's queue. The loop then waits for the first
            // tick.
            Arbiter.Activate(CcrQueue, new IterativeTask(QueryPosition));
        }

        protected override void OnDeactivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            timer.Stop();
            timer.Elapsed -= OnTimerElapsed;

            // The loop receives false, sets running to false and leaves the while loop.
            timerPort.Post(false);

            ChannelState = ChannelState.Deactivating;
        }

        protected override void OnDispose(Boolean disposing)
        {
            if (disposing)
            {
                if (timer != null)
                {
                    timer.Stop();
                    timer.Elapsed += OnTimerElapsed;
                    timer.Dispose();
                    timer = null;
                }

                if (m_queue != null)
                {
                    m_queue.Dispose();
                    m_queue = null;
                }
            }

            base.OnDispose(disposing);
        }

        #endregion

        #region Event Handlers

        private void OnTimerElapsed(Object sender, ElapsedEventArgs e)
        {
            // The timer is stopped on each tick and restarted only after a response is written.
            // This keeps queries from piling up when the device answers slower than one second.
            timer.Stop();
            timerPort.Post(true);
        }

        #endregion

        #region Methods

        private IEnumerator<ITask> QueryPosition()
        {
            Boolean running = true;
            var responsePort = new Port<RendalorResponseBase>();

            // The posted value becomes the loop condition, so false ends polling.
            Handler<Boolean> onTimer = requestPosition => running = requestPosition;
            Handler<RendalorResponseBase> onResponse = response =>
            {
                // A null response ends polling without restarting the timer.
                if (response == null)
                {
                    running = false;
                    return;
                }

                WriteAndRestart(response);
            };

            while (running)
            {
                // Suspends the loop until a tick or a stop signal arrives.
                yield return timerPort.Receive(onTimer);
                if (running)
                {
                    // Runs Controller.SendQuery as a nested iterative task that posts its result
                    // to responsePort. The loop then waits for that result.
                    yield return new IterativeTask<RendalorQueryBase, Port<RendalorResponseBase>>(new CurrentLocationRequestQuery(), responsePort, Controller.SendQuery);
                    yield return responsePort.Receive(onResponse);
                }
            }
        }

        private void WriteAndRestart(RendalorResponseBase response)
        {
            // When called off the owning context, the call is queued through BeginInvoke and this
            // call returns. The queued call does the write and the restart.
            if (InvokeRequired)
            {
                var action = new Action<RendalorResponseBase>(WriteAndRestart);
                base.BeginInvoke(action, new Object[] { response });

                return;
            }

            Write(response);

            // After disposal the timer is null, so the restart is skipped.
            if (timer != null)
            {
                timer.Start();
            }
        }

        #endregion

        #region Properties

        private IController Controller
        {
            get
            {
                return controller;
            }
            set
            {
                controller = value;
            }
        }

        #endregion
    }
}
