/*
 * Sends one SMS over a serial AT port by stepping through a fixed chain of AT commands, one
 * exchange at a time. Start locks the named port, opens the serial layer, and then loops. Each
 * pass writes the current command on the dispatcher queue and blocks until either a reply or a
 * single 30-second timer wakes it. OnPortData turns raw bytes into reply strings and posts them to
 * a port. ParseAtResponse reads each reply, sets the state and picks the next command. The loop
 * and the two local handlers share the captured state variable and the current-command field.
 */
using System;
using ServiceIdentityRepository = NORRIRA.IdentityRepository.ServiceIdentity;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.Ccr.Core;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Data.Properties;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.Equipment.Framework;
using NORRIRA.Core.Synchronization;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.Data
{
    /// <summary>
    /// Only the three NonSerialized fields are left out of serialization, and Start recreates each
    /// of them on every call.
    /// </summary>
    [Serializable]
    public class SmsSendCdmaExecuter : SmsExecuterBase<SmsSendSettings, SmsSendSessionResult>, ISmsSendExecuter
    {
        [NonSerialized]
        private DispatcherQueue m_queue;
        [NonSerialized]
        private SerialPortLayer m_serialPortLayer;
        [NonSerialized]
        private Port<string> m_atResponsePort;

        /// <summary>
        /// Holds the command that is being written now. ParseAtResponse replaces it after each
        /// reply, and its text decides which branch reads the next reply.
        /// </summary>
        private string m_currentAtCommandToSend;
        private NORRIRA.Core.Data m_dataBuffer;

        public override SmsSendSessionResult Start(SessionContext<SmsSendSettings> sessionContext)
        {
            m_atResponsePort = new Port<String>();
            m_queue = DispatcherFactory.Instance.CreateQueue();

            m_dataBuffer = new NORRIRA.Core.Data();

            var myCurrentState = AtState.OK;

            var mySessionContext = sessionContext;

            PhoneNumberReciever = mySessionContext.Settings.Receiver;
            SmsMessage = mySessionContext.Settings.Message;

            // Both handlers write the myCurrentState local that the while loop tests, then call
            // Done so that Wait at the bottom of the loop returns.
            void myTimeoutHandler(DateTime timeout)
            {
                myCurrentState = AtState.Timeout;
                mySessionContext.Done();
            }

            void myDataHandler(string response)
            {
                myCurrentState = ParseAtResponse(response);
                mySessionContext.Done();
            }

            var myLocked = false;

            try
            {
                mySessionContext.ReportProgress(new ProgressReport(Properties.Resources.SmsSending));

                var myAtPortSupervisor = AtPortSupervisor;
                // The lock is taken through the supervisor's CloseAndExecute call. Only a
                // successful lock sets myLocked, so the finally block releases only what was
                // acquired.
                myLocked = myAtPortSupervisor.CloseAndExecute(() => PortAccessor.Instance.Lock(AtPortSupervisor.AtPortName));

                if (!myLocked)
                    mySessionContext.ReportErrorAndThrow(new ErrorCause(WellKnownErrorCauses.UnableToOpenPort, Properties.Resources.CannotOpenPort));

                m_serialPortLayer = new SerialPortLayer(AtPortSupervisor.AtPortName, AtPortSupervisor.BaudRate);

                // If the port fails to open, the loop is skipped and myCurrentState stays OK, so
                // the success branch below is taken.
                if (ActivatePortLayer())
                {
                    var myTimeOutPort = new Port<DateTime>();
                    // The timer is enqueued once, before the loop. The 30 seconds therefore cover
                    // the whole command chain, not each command.
                    m_queue.EnqueueTimer(TimeSpan.FromSeconds(30), myTimeOutPort);

                    m_currentAtCommandToSend = "AT+CMGS=?";
                    try
                    {
                        // Any state other than OK ends the loop: Done, Error, Timeout or None.
                        while (myCurrentState == AtState.OK)
                        {
                            // The write is scheduled on the queue. Then a Choice waits for
                            // whichever comes first, the timeout or the reply, and consumes only
                            // that one.
                            Arbiter.Activate(m_queue,
                                            new IterativeTask<string>(m_currentAtCommandToSend, SendCommand)
                                            );

                            Arbiter.Activate(m_queue, Arbiter.Choice(
                                            myTimeOutPort.Receive(myTimeoutHandler),
                                            m_atResponsePort.Receive(myDataHandler)
                                            ));

                            mySessionContext.Wait();
                        }
                    }
                    finally
                    {
                        DeactivatePortLayer();
                    }
                }

                // Only Error and Timeout are reported as failures. Done and None both fall through
                // to the sent report.
                if (myCurrentState == AtState.Error)
                    ReportErrorAndThrow(mySessionContext, new ErrorCause(SmsSendErrorCause.Create(SmsSendErrorType.SendSmsFailure), Properties.Resources.CannotSendSms));
                else if (myCurrentState == AtState.Timeout)
                    ReportErrorAndThrow(mySessionContext, new ErrorCause(SmsSendErrorCause.Create(SmsSendErrorType.SendSmsFailure), Properties.Resources.SckmfTimeout));
                else
                {
                    mySessionContext.ReportProgress(new ProgressReport(Properties.Resources.SmsSent));

                    WriteCallback?.Invoke(new SmsSendFrame(mySessionContext.Settings.Message, mySessionContext.Settings.SmsCentre));
                }

            }
            catch (Exception ex)
            {
                Tracer.Write(TraceCategory.Application, TraceEventType.Error, MsgBackgroundSmsSendError, ex);
                ReportErrorAndThrow(mySessionContext, new ErrorCause(SmsSendErrorCause.Create(SmsSendErrorType.Unknown), ex.Message));
            }
            finally
            {
                if (myLocked)
                    PortAccessor.Instance.Release(AtPortSupervisor.AtPortName);
            }

            // The result carries the receiver and message from the settings, an empty string and
            // two nulls, whatever path led here.
            return new SmsSendSessionResult(
                            sessionContext.Settings.Receiver,
                            sessionContext.Settings.Message,
                            string.Empty,
                            null,
                            null
                        );
        }

        /// <summary>
        /// Each failing condition adds one result. An inactive service adds one, and so does a
        /// request to override the SMS centre or to get a delivery report.
        /// </summary>
        public ValidationResults CanStart(bool overrideSmsCentre, bool requestDeliveryReport, string smsMessage)
        {
            var myResults = new ValidationResults();

            if (!IsActivated)
                myResults.AddResult(new ValidationResult("Cannot execute, service is not active.", this, @"CanStart", null, null));

            if (overrideSmsCentre)
                myResults.AddResult(new ValidationResult(Properties.Resources.SmsSendCdmaFailedCentre, this, @"CanStart", String.Empty, null));

            if (requestDeliveryReport)
                myResults.AddResult(new ValidationResult(Properties.Resources.SmsSendCdmaFailedDeliveryReport, this, @"CanStart", String.Empty, null));

            return myResults;
        }

        #region Private Methods

        private bool ActivatePortLayer()
        {
            // The Active flag makes this idempotent, so a second call does not open the port
            // again.
            if (Active)
                return true;

            if (m_serialPortLayer.Open())
            {
                // The handler is attached before StartRead so that no incoming data arrives
                // without a subscriber. The buffers are then discarded so that stale bytes are not
                // taken as a reply.
                m_serialPortLayer.DataReceived += OnPortData;
                m_serialPortLayer.StartRead();
                m_serialPortLayer.DiscardInBuffer();
                m_serialPortLayer.DiscardOutBuffer();
                Active = true;
            }

            return Active;
        }

        private void DeactivatePortLayer()
        {
            if (!Active)
                return;
            m_serialPortLayer.StopRead();
            m_serialPortLayer.DataReceived -= OnPortData;
            m_serialPortLayer.Close();
            m_serialPortLayer.Dispose();
            // The layer is dropped after Dispose, so the next Start must build a new one.
            m_serialPortLayer = null;
            Active = false;
        }

        /// <summary>
        /// This is an iterator so it can run as an IterativeTask. It writes once and yields
        /// nothing.
        /// </summary>
        private IEnumerator<ITask> SendCommand(string atCommand)
        {
            Write(atCommand);
            yield break;
        }

        private void Write(string atCommand)
        {
            m_serialPortLayer.Write(atCommand);
        }

        private bool Active { get; set; }
        private void OnPortData(object sender, DataReceivedEventArgs args)
        {
            if (args == null)
                return;

            // The buffer is cleared on every event, so it holds only the latest chunk. Chunks are
            // never joined across events.
            m_dataBuffer.Clear();
            m_dataBuffer.AddData(args.Data);
            // A chunk is posted if it contains CRLF, "ERROR" or ">". Anything else is dropped.
            if (Encoding.ASCII.GetString(m_dataBuffer.GetInternalData(), 0, m_dataBuffer.Count).Contains("\r\n"))
            {
                m_atResponsePort.Post(Encoding.ASCII.GetString(m_dataBuffer.GetInternalData(), 0, m_dataBuffer.Count));
            }
            else if (Encoding.ASCII.GetString(m_dataBuffer.GetInternalData(), 0, m_dataBuffer.Count).Contains(@"ERROR") ||
                Encoding.ASCII.GetString(m_dataBuffer.GetInternalData(), 0, m_dataBuffer.Count).Contains(@">"))
            {
                m_atResponsePort.Post(Encoding.ASCII.GetString(m_dataBuffer.GetInternalData(), 0, m_dataBuffer.Count));
            }
        }

        private NORRIRA.Business.PhoneNumber PhoneNumberReciever { get; set; }

        private string SmsMessage { get; set; }

        private AtState ParseAtResponse(string atResponse)
        {
            // None is returned when no branch matches the current command.
            var myAtState = AtState.None;

            var myATMessage = String.Empty;

            // The branches test the current command in order. The test command "AT+CMGS=?" must be
            // checked before the broader "AT+CMGS=" match.
            if (m_currentAtCommandToSend.Contains(@"AT+CMGS=?"))
            {
                if (atResponse.Contains("\r\n"))
                {
                    myAtState = AtState.OK;
                    // After any CRLF reply, the next command addresses the receiver's number in
                    // quotes, using the number's string form.
                    m_currentAtCommandToSend = @"AT+CMGS=""" + PhoneNumberReciever + @"""";
                }
                else
                    myAtState = AtState.Error;
            }
            else if (m_currentAtCommandToSend.Contains(@"AT+CMGS="))
            {
                // The ">" prompt is needed before the text can be sent. The text is then ended
                // with the 0x1A character.
                if (atResponse.Contains(@">"))
                {
                    myAtState = AtState.OK;
                    m_currentAtCommandToSend = SmsMessage + '\x1A';
                }
                else
                    myAtState = AtState.Error;
            }
            else if (m_currentAtCommandToSend.Contains(SmsMessage))
            {
                // This matches while the command is the message plus 0x1A, because that command
                // still contains the message.
                if (atResponse.Contains("\r\n"))
                {
                    // Example: the reply "ECHO\r\nX\r\n" loses everything up to the first CRLF,
                    // leaving "X\r\n", and then everything from the next '\r', leaving "X". The
                    // next command becomes "AT_CMGS=0,0,X,0". If no second '\r' is present,
                    // Remove(-1) throws ArgumentOutOfRangeException.
                    myAtState = AtState.OK;
                    //Remove echo message
                    myATMessage = atResponse.Remove(0, atResponse.IndexOf('\r') + 2);
                    //Remove OK at end
                    myATMessage = myATMessage.Remove(myATMessage.IndexOf('\r'));
                    m_currentAtCommandToSend = @"AT_CMGS=0,0," + myATMessage + ",0";
                }
                else
                    myAtState = AtState.Error;
            }
            else if (m_currentAtCommandToSend.Contains(@"AT_CMGS=0"))
            {
                if (atResponse.Contains("\r\n"))
                    myAtState = AtState.OK;
                else
                    myAtState = AtState.Error;
                // The next command is set to a fixed value whether this reply counted as OK or
                // Error.
                m_currentAtCommandToSend = "<unreadable>";
            }
            else if (m_currentAtCommandToSend.Contains('\x1A'.ToString()))
            {
                // This is the only branch that returns Done.
                if (atResponse.Contains("\r\n"))
                    myAtState = AtState.Done;
                else
                    myAtState = AtState.Error;
            }

            return myAtState;
        }
        #endregion

        #region ISmsSendExecuter Members

        /// <summary>
        /// The base constructor is given the SmsSend service identity along with the port
        /// supervisor.
        /// </summary>
        [CLSCompliant(false)]
        public SmsSendCdmaExecuter(Identity instanceIdentity, DataServiceMediator mediator, IAtPortSupervisor atPortSupervisor)
                : base(instanceIdentity, mediator, atPortSupervisor, ServiceIdentityRepository.SmsSend)
        {
        }

        public override void RegisterService(IServiceFactory factory, List<ServiceIdentity> services)
        {
            // The executer registers itself under ISmsSendExecuter and adds its own identity to
            // the caller's list.
            factory.RegisterExecuter<ISmsSendExecuter>(this);
            services.Add(ServiceIdentity);
        }
        #endregion

        protected override void OnReportError<TSetting>(SessionContext<TSetting> sessionContext, ErrorCause error)
        {
            // Errors from any session are reported as SmsSendErrorFrame.
            ReportError<TSetting, SmsSendErrorFrame>(sessionContext, error);
        }

        [Serializable]
        private enum AtState
        {
            None,
            Timeout,
            OK,
            Error,
            Done,
        }
    }
}
