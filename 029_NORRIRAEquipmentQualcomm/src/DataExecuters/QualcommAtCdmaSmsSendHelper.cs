/*
 * Sends one SMS over the phone's AT serial port in two steps: AT+CMGS with the quoted receiver
 * number, then the message text ended by Control_Z. Start locks the port name, opens a
 * SerialPortLayer and runs a loop on a CCR dispatcher queue. In that loop SendCommand writes the
 * current command and an Arbiter.Choice waits for either a response or a single 30-second timer.
 * OnPortData posts complete responses to atResponsePort, and ParseAtResponse turns each one into
 * the next AtState and swaps in the next command. The port layer is closed and the lock released
 * on every exit path, and failures go through the injected error callback.
 */
namespace NORRIRA.Equipment.Qualcomm.DataExecuters
{
    using Frame = NORRIRA.DataModel.Frame;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Text;
    using Microsoft.Ccr.Core;
    using NORRIRA.Business;
    using NORRIRA.Core;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.AT;
    using NORRIRA.Equipment.Data;
    using NORRIRA.Equipment.Frames.Data;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.Qualcomm.Properties;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;

    /// <summary>
    /// Implement the logic of qualcomm at cdma SMS send.
    /// </summary>
    internal class QualcommAtCdmaSmsSendHelper : IDisposableImpl
    {
    [NonSerialized]
        private DispatcherQueue queue;
    [NonSerialized]
        private SerialPortLayer serialPortLayer;
    [NonSerialized]
        private Port<string> atResponsePort;
        /// <summary>
        /// Holds the step in progress. ParseAtResponse reads it to tell which step a response
        /// answers, and the error texts quote it, so after a failure it names the command that
        /// failed.
        /// </summary>
        private string currentAtCommandToSend;
        /// <summary>
        /// Reused for each port event; OnPortData clears it before adding the new bytes.
        /// </summary>
        private Data dataBuffer;
        private bool active;
        private PhoneNumber phoneNumberReceiver;
        private string smsMessage;
        private IAtPortSupervisor atPortSupervisor;
        /// <summary>
        /// Supplied by the owning executer and called for AT, timeout, communication and unexpected
        /// failures.
        /// </summary>
        private Action<SessionContext<SmsSendSettings>, ErrorCause> reportErrorAndThrow;
        private Action<Frame> writeCallback;

        // The constructor stood nowhere (the SMS send executers pass their AT port supervisor, error reporter and frame
        // writer).
        internal QualcommAtCdmaSmsSendHelper(IAtPortSupervisor atPortSupervisor, Action<SessionContext<SmsSendSettings>, ErrorCause> reportErrorAndThrow, Action<Frame> writeCallback)
        {
            // Only the collaborators are stored here; the port layer, queue, response port and
            // buffer are created per call in Start.
            this.AtPortSupervisor = atPortSupervisor;
            this.ReportErrorAndThrow = reportErrorAndThrow;
            this.WriteCallback = writeCallback;
        }

        /// <summary>
        /// Start the SMS Send operation.
        /// </summary>
        /// <param name="sessionContext">Context needed to execute a service.</param>
        /// <returns>Sms Send Session Result object.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage(
            "Microsoft.Design",
            "CA1031",
            Justification = "We want to catch exceptions that mCore might throw")]
        internal SmsSendSessionResult Start(SessionContext<SmsSendSettings> sessionContext)
        {
            // Filled once with the receiver, the message and an empty string; nothing below
            // changes it, so the same object is returned on success.
            var smsSendSessionResult = new SmsSendSessionResult(
                sessionContext.Settings.Receiver,
                sessionContext.Settings.Message,
                String.Empty,
                null,
                null);
            // Starting at OK lets the loop run its first pass; the response and timer delegates
            // overwrite this captured local.
            var currentState = AtState.OK;
            this.PhoneNumberReceiver = sessionContext.Settings.Receiver;
            this.SmsMessage = sessionContext.Settings.Message;
            // A fresh response port, queue and buffer per call keep responses from an earlier call
            // out of this one.
            this.atResponsePort = new Port<string>();
            this.queue = DispatcherFactory.Instance.CreateQueue();
            this.dataBuffer = new Data();
            bool wasLocked = false;
            try
            {
                sessionContext.ReportProgress(new ProgressReport(Resources.SendingSMS));

                // The lock for the port name is taken inside the supervisor's CloseAndExecute.
                // wasLocked records whether it was obtained, so the outer finally releases only a
                // lock this call holds.
                wasLocked = this.AtPortSupervisor.CloseAndExecute(() => { return PortAccessor.Instance.Lock(this.AtPortSupervisor.AtPortName); });

                if (!wasLocked)
                {
                    sessionContext.ReportErrorAndThrow(new ErrorCause(ServiceError.Busy, Properties.Resources.Busy));
                }

                this.serialPortLayer = new SerialPortLayer(this.AtPortSupervisor.AtPortName, this.AtPortSupervisor.BaudRate);

                if (this.ActivatePortLayer())
                {
                    // One timer is posted once for the whole exchange, not per command: if the
                    // prompt arrives after 20 seconds, the message step has about 10 seconds left
                    // before Timeout.
                    var timer = new Port<DateTime>();
                    this.queue.EnqueueTimer(TimeSpan.FromSeconds(30), timer);

                    Tracer.Write(
                        TraceCategory.Landmark,
                        TraceEventType.Verbose,
                        Resources.ATCommandSendingData,
                        this.SmsMessage);

                    // For a receiver 12345 the command reads AT+CMGS=, then 12345 between
                    // AtDelimiter.Quote marks, then CharactersToReceiveNextData; ParseAtResponse
                    // later uses the quote to recognise this step.
                    this.currentAtCommandToSend = "AT+CMGS=" + AtDelimiter.Quote + this.PhoneNumberReceiver + AtDelimiter.Quote + AtDelimiter.CharactersToReceiveNextData;

                    try
                    {
                        // In a normal send, pass one sends AT+CMGS; the confirmation yields OK and
                        // swaps in the message. Pass two sends the message; the final OK yields
                        // Done and the loop ends. Any state other than OK stops the loop.
                        while (currentState == AtState.OK)
                        {
                            Arbiter.Activate(
                                this.queue,
                                new IterativeTask<string>(this.currentAtCommandToSend, this.SendCommand));

                            // Each pass activates a new one-shot Choice; whichever of timer or
                            // response fires first sets currentState and calls Done, which
                            // releases the Wait below. The timer port is shared, so a pass whose
                            // Choice took the response leaves the timer pending for the next pass.
                            Arbiter.Activate(
                                this.queue,
                                Arbiter.Choice(
                                    Arbiter.Receive(false, timer, delegate(DateTime timeout) { currentState = AtState.Timeout; sessionContext.Done(); }),
                                    Arbiter.Receive(false, this.atResponsePort, delegate(string response) { currentState = this.ParseAtResponse(response); sessionContext.Done(); })));

                            sessionContext.Wait();
                        }
                    }
                    finally
                    {
                        // Runs even if the loop throws, so the serial port is closed before the
                        // state is examined or the lock released.
                        this.DeactivatePortLayer();
                    }
                }
                else
                {
                    // Reached when opening the port layer failed; no command was sent.
                    this.ReportErrorAndThrow(
                        sessionContext,
                        new ErrorCause(SmsSendErrorCause.Create(SmsSendErrorType.EquipmentCommunicationFailure), string.Empty));
                }

                // After the loop currentState is Error, Timeout, Done or None; Done and None both
                // reach the final else branch.
                if (currentState == AtState.Error)
                {
                    this.ReportErrorAndThrow(
                        sessionContext,
                        new ErrorCause(
                            SmsSendErrorCause.Create(SmsSendErrorType.AtCommand),
                            string.Format(
                                CultureInfo.InvariantCulture,
                                "{0} : {1}",
                                Resources.EquipmentReturnedErrorOnAT,
                                this.currentAtCommandToSend)));
                }
                else if (currentState == AtState.Timeout)
                {
                    this.ReportErrorAndThrow(
                        sessionContext,
                        new ErrorCause(
                            SmsSendErrorCause.Create(SmsSendErrorType.AtCommand),
                            string.Format(
                                CultureInfo.InvariantCulture,
                                "{0} : {1}",
                                Resources.EquipmentDidNotRespondInProperTime,
                                this.currentAtCommandToSend)));
                }
                else
                {
                    // The frame is written only when a write callback was supplied.
                    sessionContext.ReportProgress(new ProgressReport(Resources.SMSSent));

                if (this.WriteCallback != null)
                {
                    this.WriteCallback(
                        new SmsSendFrame(sessionContext.Settings.Message, sessionContext.Settings.SmsCentre));
                }
                }
            }
            catch (Exception exception)
            {
                // The try also covers the error reports above, so an exception they throw is
                // traced here and reported again with type Other and its message.
                Tracer.Write(
                    TraceCategory.Landmark,
                    TraceEventType.Error,
                    Resources.ATCommandError,
                    exception);

                this.ReportErrorAndThrow(
                    sessionContext,
                    new ErrorCause(
                        SmsSendErrorCause.Create(SmsSendErrorType.Other),
                        exception.Message));
            }
            finally
            {
                // The release runs on success and after every exception.
                if (wasLocked)
                {
                    PortAccessor.Instance.Release(this.AtPortSupervisor.AtPortName);
                }
            }

            return smsSendSessionResult;
        }

        /// <summary>
        /// Overload.
        /// </summary>
        /// <param name="disposing">Disposing.</param>
        protected override void OnDispose(bool disposing)
        {
            // Only the callback references are dropped; the serial port has already been closed by
            // the finally block in Start.
            if (disposing)
            {
                this.AtPortSupervisor = null;
                this.ReportErrorAndThrow = null;
                this.WriteCallback = null;
            }
        }

        /// <summary>
        /// Activates serial port layer.
        /// </summary>
        /// <returns>True if activated sucessful. False if not.</returns>
        private bool ActivatePortLayer()
        {
            // A layer that is already active is left as is and true is returned; if Open fails,
            // Active stays false and Start reports a communication failure.
            if (!this.Active)
            {
                if (this.serialPortLayer.Open())
                {
                    // The handler is attached before reading starts so no response goes unseen,
                    // and both buffers are then discarded so bytes from earlier traffic cannot be
                    // matched against the first command.
                    this.serialPortLayer.DataReceived += this.OnPortData;

                    this.serialPortLayer.StartRead();
                    this.serialPortLayer.DiscardInBuffer();
                    this.serialPortLayer.DiscardOutBuffer();

                    this.Active = true;
                }
            }

            return this.Active;
        }

        /// <summary>
        /// Deactivates port.
        /// </summary>
        private void DeactivatePortLayer()
        {
            if (this.Active)
            {
                // Reverses ActivatePortLayer: reading stops and the handler is detached before the
                // port closes. Nulling the layer means only a new one created by Start can be used
                // afterwards.
                this.serialPortLayer.StopRead();
                this.serialPortLayer.DataReceived -= this.OnPortData;
                this.serialPortLayer.Close();
                this.serialPortLayer.Dispose();
                this.serialPortLayer = null;
                this.Active = false;
            }
        }

        /// <summary>
        /// Handle the data transfer to the serial port layer.
        /// </summary>
        /// <param name="atCommand">The at command.</param>
        /// <returns>An enumerator.</returns>
        private IEnumerator<ITask> SendCommand(string atCommand)
        {
            // Writes synchronously and yields nothing, so the iterative task completes in one step
            // on the queue.
            this.Write(atCommand);

            yield break;
        }

        /// <summary>
        /// Writes the specified AT command to port.
        /// </summary>
        /// <param name="atCommand">The AT command.</param>
        private void Write(string atCommand)
        {
            if (atCommand.Length >= 0)
            {
                Tracer.Write(
                    TraceCategory.Landmark,
                    TraceEventType.Verbose,
                    Resources.ATCommandSendingData,
                    atCommand);

                this.serialPortLayer.Write(atCommand);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether serial port layer is activated.
        /// </summary>
        private bool Active
        {
            get
            {
                return this.active;
            }

            set
            {
                this.active = value;
            }
        }

        /// <summary>
        /// Gets or sets the phone number receiver of the sms.
        /// </summary>
        private PhoneNumber PhoneNumberReceiver
        {
            get
            {
                return this.phoneNumberReceiver;
            }

            set
            {
                this.phoneNumberReceiver = value;
            }
        }

        /// <summary>
        /// Gets or sets the message to be sent.
        /// </summary>
        private string SmsMessage
        {
            get
            {
                return this.smsMessage;
            }

            set
            {
                this.smsMessage = value;
            }
        }

        /// <summary>
        /// Gets or sets the AT port supervisor.
        /// </summary>
        /// <value>The AT port supervisor.</value>
        private IAtPortSupervisor AtPortSupervisor
        {
            get
            {
                return this.atPortSupervisor;
            }

            set
            {
                this.atPortSupervisor = value;
            }
        }

        /// <summary>
        /// Gets or sets the callback report the error and throw exception.
        /// </summary>
        /// <value>
        /// The report the error and throw error callback.
        /// </value>
        private Action<SessionContext<SmsSendSettings>, ErrorCause> ReportErrorAndThrow
        {
            get
            {
                return this.reportErrorAndThrow;
            }

            set
            {
                this.reportErrorAndThrow = value;
            }
        }

        /// <summary>
        /// Gets or sets the callback to write frames.
        /// </summary>
        /// <value>
        /// The write callback.
        /// </value>
        private Action<Frame> WriteCallback
        {
            get
            {
                return this.writeCallback;
            }

            set
            {
                this.writeCallback = value;
            }
        }

        /// <summary>
        /// Handles when data are sent from the serial port layer.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The <see cref="NORRIRA.Equipment.Framework.DataReceivedEventArgs"/> instance containing the event data.</param>
        private void OnPortData(object sender, DataReceivedEventArgs args)
        {
            // Each event is judged on its own bytes: the buffer is cleared first, so a response
            // split over two events is posted only if the later part alone contains a marker.
            if (args != null)
            {
                this.dataBuffer.Clear();
                this.dataBuffer.AddData(args.Data);

                // Only ASCII-decoded text that holds the OK, error or sent-confirmation marker is
                // posted; other chunks are dropped and the Choice keeps waiting.
                if (Encoding.ASCII.GetString(this.dataBuffer.GetInternalData(), 0, this.dataBuffer.Count).Contains(AtResult.FinalResultOk) ||
                    Encoding.ASCII.GetString(this.dataBuffer.GetInternalData(), 0, this.dataBuffer.Count).Contains(AtResult.FinalResultError)||
                    Encoding.ASCII.GetString(this.dataBuffer.GetInternalData(), 0, this.dataBuffer.Count).Contains(AtResult.MessageSentConfirmation))
                {
                    this.atResponsePort.Post(Encoding.ASCII.GetString(this.dataBuffer.GetInternalData(), 0, this.dataBuffer.Count));
                }
            }
        }

        /// <summary>
        /// Parses the AT response.
        /// </summary>
        /// <param name="atResponse">The AT response.</param>
        /// <returns>The AT state.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage(
            "Microsoft.Globalization",
            "CA1307",
        Justification = "Not needed")]
        private AtState ParseAtResponse(string atResponse)
        {
            Tracer.Write(
                TraceCategory.Landmark,
                TraceEventType.Verbose,
                Resources.ATCommandReceivedData,
                atResponse);

            // None is returned when the command matches neither step, which stops the send loop.
            AtState state = AtState.None;

            // The quote identifies the AT+CMGS step; here only the sent-confirmation marker counts
            // as success, so a response without it gives Error.
            if (this.currentAtCommandToSend.Contains(AtDelimiter.Quote))
            {
                if (atResponse.Contains(AtResult.MessageSentConfirmation))
                {
                    state = AtState.OK;

                    // Staying in OK makes the loop send this next: the message text followed by
                    // Control_Z.
                    this.currentAtCommandToSend = this.SmsMessage + AtDelimiter.Control_Z;
                }
                else
                {
                    state = AtState.Error;
                }
            }
            else if (this.currentAtCommandToSend.Contains(this.SmsMessage))
            {
                // The message step succeeds only on the final OK marker, giving Done and ending
                // the loop.
                state = atResponse.Contains(AtResult.FinalResultOk) ? AtState.Done : AtState.Error;
            }

            return state;
        }

        /// <summary>
        /// Represents the different at states.
        /// </summary>
        private enum AtState
        {
            None,
            Timeout,
            /// <summary>
            /// The only state that keeps the send loop running.
            /// </summary>
            OK,
            Error,
            /// <summary>
            /// Set after the final OK of the message step.
            /// </summary>
            Done
        }
    }
}
