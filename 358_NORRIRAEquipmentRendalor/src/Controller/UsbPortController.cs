using System;
using System.Collections.Generic;
using System.Timers;
using Microsoft.Ccr.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Rendalor.API.ML8780USB;
using NORRIRA.Equipment.Rendalor.Messages;

namespace NORRIRA.Equipment.Rendalor.Controller
{
    /// <summary>
    /// Manages communication with the Rendalor device on its USB port (the ML8780A), as the serial controller does on
    /// a serial port. Written from its callers (the ML8780A product and the auto detector): it stood nowhere.
    /// </summary>
    internal class UsbPortController : PortControllerBase, IController
    {
        private RendalorUsbPort m_usbPort;

        /// <summary>
        /// Creates a controller of the Rendalor device on the named USB port.
        /// </summary>
        public UsbPortController(string portName)
        {
            m_usbPort = new RendalorUsbPort(portName);
            m_usbPort.DataReceived += OnDataReceived;
        }

        public bool IsOpen { get; private set; }

        public bool Open()
        {
            IsOpen = m_usbPort.Open();
            return IsOpen;
        }

        public bool Close()
        {
            m_tasksPort.Post(null);        // stops running task
            m_usbPort.Close();
            IsOpen = false;
            return IsOpen;
        }

        public IEnumerator<ITask> SendCommand(RendalorCommandBase command, Port<RendalorResponseBase> responsePort)
        {
            return SendCommand(command, responsePort, new TimeSpan(0, 0, 5));
        }

        public IEnumerator<ITask> SendCommand(RendalorCommandBase command, Port<RendalorResponseBase> responsePort, TimeSpan timeout)
        {
            m_tasksPort.Post(new ControllerTask(command, responsePort, timeout));
            yield break;
        }

        public IEnumerator<ITask> SendQuery(RendalorQueryBase query, Port<RendalorResponseBase> responsePort)
        {
            return SendQuery(query, responsePort, new TimeSpan(0, 0, 5));
        }

        public IEnumerator<ITask> SendQuery(RendalorQueryBase query, Port<RendalorResponseBase> responsePort, TimeSpan timeout)
        {
            m_tasksPort.Post(new ControllerTask(query, responsePort, timeout));
            yield break;
        }

        protected override void DisposePort()
        {
            if (m_usbPort != null)
            {
                m_usbPort.DataReceived -= OnDataReceived;
                m_usbPort.Dispose();
                m_usbPort = null;
            }
        }

        /// <summary>
        /// Sends the queued requests one at a time, each waiting for its response or its timeout.
        /// </summary>
        protected override IEnumerator<ITask> HandleControlTasks()
        {
            bool running = true;
            Port<RendalorResponseBase> responsePort = new Port<RendalorResponseBase>();
            ControllerTask activeTask = null;

            while (running)
            {
                yield return m_tasksPort.Receive(task =>
                {
                    activeTask = task;
                    if (task == null)
                    {
                        running = false;
                    }
                    else
                    {
                        SendToUsbPort(task.Request, responsePort, task.Timeout);
                    }
                });

                if (activeTask != null)
                {
                    yield return responsePort.Receive(response => activeTask.ResponsePort.Post(response));
                }
            }
        }

        private void SendToUsbPort(RendalorRequestBase request, Port<RendalorResponseBase> responsePort, TimeSpan timeout)
        {
            if (!IsOpen)
            {
                responsePort.Post(null);
                return;
            }

            expectedMessages = 1;
            m_request = request;
            m_response1 = string.Empty;
            m_response2 = string.Empty;
            m_buffer.Clear();

            ElapsedEventHandler onTimeout = null;
            onTimeout = delegate
            {
                Tracer.Write(TraceCategory.DataFlow, TraceEventType.Verbose, "Message timeout has expired");
                HandleMessage = null;
                m_timer.Stop();
                m_timer.Elapsed -= onTimeout;
                responsePort.Post(null);
            };
            m_timer.Stop();
            m_timer.Interval = timeout.TotalMilliseconds;
            m_timer.Elapsed += onTimeout;
            m_timer.Start();

            HandleMessage = delegate(RendalorResponseBase response)
            {
                m_timer.Stop();
                m_timer.Elapsed -= onTimeout;
                HandleMessage = null;
                responsePort.Post(response);
            };

            // The USB port sends the message without its header.
            m_usbPort.Write(request.Data);
        }

        private void OnDataReceived(object sender, PortDataEventArgs e)
        {
            if (e == null || HandleMessage == null)
            {
                return;
            }

            // Guess: the queries whose name begins with '#' (#UOL?, #DMDT?) are answered in binary; an ASCII answer to
            // them is an error.
            if (m_request != null && m_request.ToString().StartsWith("#", StringComparison.Ordinal))
            {
                RendalorResponseBase binary = CreateBinaryResponseMessage(e.Data.ToArray(), e.Data.Count);
                if (binary != null)
                {
                    m_request = null;
                    HandleMessage(binary);
                    return;
                }
            }

            m_buffer.AddData(e.Data);
            if (!ContainsEndOfMessage(m_buffer.GetInternalData(), m_buffer.Count))
            {
                return;
            }

            RendalorResponseBase response;
            do
            {
                string s = CreateResponseString();
                if (string.IsNullOrEmpty(m_response1))
                {
                    m_response1 = s;
                    m_receivedMessages = 1;
                }
                else if (string.IsNullOrEmpty(m_response2))
                {
                    m_response2 = s;
                    m_receivedMessages = 2;
                }

                response = CreateResponseMessage();
                if (response != null && HandleMessage != null)
                {
                    HandleMessage(response);
                }
            }
            while (response != null && m_buffer.Count > 0);
        }
    }
}
