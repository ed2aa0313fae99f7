using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO.Ports;
using System.Timers;

using Microsoft.Ccr.Core;

using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;

using NORRIRA.Equipment.Rendalor.Messages;
using NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.Rendalor.Controller
{
    /// <summary>
    /// Manages communication with Rendalor device on one port.
    /// </summary>
    internal partial class SerialPortController : PortControllerBase, IController, IDisposable
    {
        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="SerialPortController"/>
        /// is running.
        /// </summary>
        /// <value>
        ///   <c>true</c> if running; otherwise, <c>false</c>.
        /// </value>
        public bool IsOpen { get; private set; }
        private IPortLayer m_portLayer;

        #region IController implementation
        /// <summary>
        /// Starts communication with Rendalor device.
        /// </summary>
        /// <remarks>
        /// This function has to be called on each newly instantiated serial controller.
        /// </remarks>
        public bool Open()
        {
            this.IsOpen = m_portLayer.Open();
            if (!this.IsOpen)
            {
                return this.IsOpen;
            }

            this.m_portLayer.StartRead();
            return this.IsOpen;
        }

        /// <summary>
        /// Stops communication with Rendalor device.
        /// </summary>
        public bool Close()
        {
            this.m_tasksPort.Post(null);        // stops running task 
            this.m_portLayer.StopRead();
            this.m_portLayer.Close();
            this.IsOpen = false;
            return this.IsOpen;
        }

        /// <summary>
        /// Sends an Rendalor command to Rendalor device.
        /// </summary>
        /// <remarks>
        /// Exceptions are posted to the given port.
        /// </remarks>
        /// <param name="command">Rendalor command to be sent to Rendalor device.</param>
        /// <param name="responsePort">The port where an Rendalor response (or port exception) will be posted.</param>
        /// <returns>
        /// A collection of CCR tasks that will be executed.
        /// </returns>
        public IEnumerator<ITask> SendCommand(RendalorCommandBase command, Port<RendalorResponseBase> responsePort)
        {
            return this.SendCommand(command, responsePort, new TimeSpan(0, 0, 5));
        }

        /// <summary>
        /// Sends an Rendalor command to Rendalor device.
        /// </summary>
        /// <remarks>
        /// Exceptions are posted to the given port.
        /// </remarks>
        /// <param name="command">Rendalor command to be sent to Rendalor device.</param>
        /// <param name="responsePort">The port where an Rendalor response (or port exception) will be posted.</param>
        /// <param name="timeout">The maximal time for command response.</param>
        /// <returns>
        /// A collection of CCR tasks that will be executed.
        /// </returns>
        public IEnumerator<ITask> SendCommand(RendalorCommandBase command, Port<RendalorResponseBase> responsePort, TimeSpan timeout)
        {
            // add request to queue
            this.m_tasksPort.Post(new ControllerTask(command, responsePort, timeout));
            yield break;
        }

        /// <summary>
        /// Sends a query to Rendalor device.
        /// </summary>
        /// <remarks>
        /// Exceptions are posted to the given port.
        /// </remarks>
        /// <param name="query">Rendalor query to be sent to Rendalor device.</param>
        /// <param name="responsePort">The port where an Rendalor response (or port exception) will be posted.</param>
        /// <returns>
        /// A collection of CCR tasks that will be executed.
        /// </returns>
        public IEnumerator<ITask> SendQuery(RendalorQueryBase query, Port<RendalorResponseBase> responsePort)
        {
            return this.SendQuery(query, responsePort, new TimeSpan(0, 0, 5));
        }

        /// <summary>
        /// Sends a query to Rendalor device.
        /// </summary>
        /// <remarks>
        /// Exceptions are posted to the given port.
        /// </remarks>
        /// <param name="query">Rendalor query to be sent to Rendalor device.</param>
        /// <param name="responsePort">The port where an Rendalor response (or port exception) will be posted.</param>
        /// <param name="timeout">The maximal time for query response.</param>
        /// <returns>
        /// A collection of CCR tasks that will be executed.
        /// </returns>
        public IEnumerator<ITask> SendQuery(RendalorQueryBase query, Port<RendalorResponseBase> responsePort, TimeSpan timeout)
        {
            Tracer.Write(TraceCategory.DataFlow, TraceEventType.Verbose, "Tasks", this.m_tasksPort.ItemCount);

            // add request to queue
            this.m_tasksPort.Post(new ControllerTask(query, responsePort, timeout));
            yield break;
        }
        #endregion

        /// <summary>
        /// Disposes the port.
        /// </summary>
        protected override void DisposePort()
        {
            if (this.m_portLayer != null)
            {
                this.m_portLayer.DataReceived -= OnDataReceived;
                this.m_portLayer.Close();

                IDisposable idPortLayer = this.m_portLayer as IDisposable;
                if (idPortLayer != null)
                {
                    idPortLayer.Dispose();
                    idPortLayer = null;
                }
                this.m_portLayer = null;
            }
        }

        /// <summary>
        /// Handles incoming control tasks.
        /// </summary>
        protected override IEnumerator<ITask> HandleControlTasks()
        {
            bool running = true;
            Port<RendalorResponseBase> responsePort = new Port<RendalorResponseBase>();
            ControllerTask activeTask = null;

            while (running)
            {
                yield return this.m_tasksPort.Receive(
                    delegate(ControllerTask task)
                    {
                        activeTask = task;
                        if (task == null)
                        {
                            running = false;
                        }
                        else
                        {
                            this.SendToSerialPort(task.Request, responsePort, task.Timeout);
                        }
                    }
                );

                if (activeTask != null)
                {
                    yield return responsePort.Receive(
                        delegate(RendalorResponseBase response)
                        {
                            activeTask.ResponsePort.Post(response);
                        }
                    );
                }
            }
        }

        #region Serial Port Communication Functions
        /// <summary>
        /// Sends an Rendalor request message to serial port - asynchronously.
        /// </summary>
        /// <remarks>
        /// Returns success or failure.
        /// </remarks>
        /// <param name="request">The request.</param>
        /// <param name="responsePort">The port where an Rendalor response (or port exception) will be posted.</param>
        /// <param name="timeout">The maximal time for message response.</param>
        /// <returns>
        /// Success of Failure.
        /// </returns>
        private bool SendToSerialPort(RendalorRequestBase request, Port<RendalorResponseBase> responsePort, TimeSpan timeout)
        {
            if (m_synchronizer.InvokeRequired)
            {
                m_synchronizer.BeginInvoke(new Func<RendalorRequestBase, Port<RendalorResponseBase>, TimeSpan, bool>(this.SendToSerialPort), new object[] { request, responsePort, timeout });
                return true;
            }

            if (!this.IsOpen)
            {
                responsePort.Post(null);
                return false;
            }

            expectedMessages = 1;
            this.m_request = request;
            this.m_response1 = string.Empty;
            this.m_response2 = string.Empty;

            // start timeout timer 
            ElapsedEventHandler feh = null;
            feh = delegate(object sender, ElapsedEventArgs e)
            {
                Tracer.Write(TraceCategory.DataFlow, TraceEventType.Verbose, "Message timeout has expired");
                this.HandleMessage = null;
                this.m_timer.Stop();
                this.m_timer.Elapsed -= feh;
                if (responsePort != null)
                {
                    Tracer.Write(TraceCategory.DataFlow, TraceEventType.Verbose, "Response port is not null");
                    responsePort.Post(null);
                }
            };
            this.m_timer.Stop();
            this.m_timer.Interval = timeout.TotalMilliseconds;
            this.m_timer.Elapsed += feh;
            Tracer.Write(TraceCategory.DataFlow, TraceEventType.Verbose, "Timeout expiration interval set to {0}", this.m_timer.Interval);
            this.m_timer.Start();

            this.HandleMessage = delegate(RendalorResponseBase response)
            {
                Tracer.Write(TraceCategory.DataFlow, TraceEventType.Verbose, "Response arrived");
                this.m_timer.Stop();
                this.m_timer.Elapsed -= feh;
                if (responsePort != null)
                {
                    responsePort.Post(response);
                }
            };

            // send command to serial port
            return this.Write(request);
        }

        /// <summary>
        /// Writes Rendalor request message to serial port controller's <see cref="IPortLayer"/>.
        /// </summary>
        /// <param name="message">The request message.</param>
        /// <returns>
        /// Success or failure.
        /// </returns>
        private bool Write(RendalorMessageBase message)
        {
            if (this.IsOpen)
            {
                this.m_portLayer.Write(message.ToString());
            }
            return this.IsOpen;
        }

        /// <summary>
        /// Called when data is received from serial port controller's <see cref="IPortLayer"/>.
        /// </summary>
        /// <remarks>
        /// Tries to create response message from data, sends it to response port or reads incoming
        /// data until response message was not created.
        /// </remarks>
        private void OnDataReceived(object sender, DataReceivedEventArgs e)
        {
            if (e == null)
            {
                return;
            }

            // fills the buffer with data from received event args bytes array
            m_buffer.AddData(e.Data, e.Count);

            if (!ContainsEndOfMessage(m_buffer.GetInternalData(), m_buffer.Count))
            {
                return;
            }

            RendalorResponseBase response = null;
            do
            {
                string s = this.CreateResponseString();

                Tracer.Write(TraceCategory.DataFlow, TraceEventType.Verbose, "Response string: {0}", s);

                if (string.IsNullOrEmpty(m_response1))
                {
                    m_response1 = s;
                    this.m_receivedMessages = 1;
                }
                else if (string.IsNullOrEmpty(m_response2))
                {
                    m_response2 = s;
                    this.m_receivedMessages = 2;
                }

                // is valid Rendalor message -> notify listeners
                response = this.CreateResponseMessage();
                if ((response != null) && (this.HandleMessage != null))
                {
                    this.HandleMessage(response);
                }
            }
            while (response != null);
        }
        #endregion
    }
}
