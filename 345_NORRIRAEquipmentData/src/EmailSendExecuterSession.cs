/*
 * Sends one email over SMTP as a session, reporting progress and mapping failures to
 * email-specific error frames. Start reads the optional body file, then hands the base Execute a
 * callback that receives the local addresses, the destination address and a progress helper. That
 * callback builds the message, registers local ports with the Mediator, starts an asynchronous
 * send through a wrapper from the injected factory, and blocks on SessionContext.Wait. The send's
 * completion callback ends that wait, either through Done or through ReportError. Ports are
 * unregistered in a finally block, and the result is built from the helper's payload and transfer
 * time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using Dart.PowerTCP.Mail;
using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.Data
{
    [Serializable]
    public class EmailSendExecuterSession : EmailExecuterBaseSession<EmailSendSettings, EmailSendSessionResult>
    {
        /// <summary>
        /// Holds the wrapper most recently made by CreateInstance; each new instance overwrites it.
        /// </summary>
        private IDartSmtpWrapper activeSmtp;
        /// <summary>
        /// Set once in the constructor, which rejects null, and asked for a new wrapper on every
        /// send.
        /// </summary>
        private IDartSmtpFactory smtpFactory;

        public override EmailSendSessionResult Start()
        {
            // Stays empty when no body file is configured, because TryReadTextOrReportError leaves
            // the text untouched for a null file.
            string messageBody = string.Empty;

            // try to read text
            this.TryReadTextOrReportError(SessionContext.Settings.InternalBodyTextFile, ref messageBody);

            // execute send
            EmailSendSessionResult result = this.Execute(
                SessionContext.Settings.ServerAddress,
                (localIPAddresses, destinationIPAddress, helper) =>
                {
                    // instantiate message object
                    using (MessageStream messageStream = new MessageStream(false))
                    {
                        // populate message properties
                        messageStream.From = new MailAddress(this.SessionContext.Settings.From.Content);
                        // The whole To content is given to MailAddresses as a single value.
                        messageStream.To = new MailAddresses(this.SessionContext.Settings.To.Content);
                        messageStream.Text = messageBody;
                        messageStream.Subject = this.SessionContext.Settings.Subject;

                        // add attachment
                        if (this.SessionContext.Settings.InternalAttachment != null && this.SessionContext.Settings.InternalAttachment.Exists)
                        {
                            // The attachment is added by full path only if the file exists at this
                            // moment; otherwise the mail is sent without it.
                            messageStream.Attachments.Add(this.SessionContext.Settings.InternalAttachment.FullName);
                        }

                        // validate before executing
                        this.SessionContext.ThrowIfCancelledOrFailed();

                        // create ports
                        IList<PortEntry> ports = this.CreatePorts(localIPAddresses.GetBindingAddress(destinationIPAddress), true);

                        // The finally block unregisters the ports even if starting the send or
                        // waiting throws.
                        try
                        {
                            // Ports are registered before the connection starts, and the first
                            // entry's port is the local port the send binds to.
                            this.Mediator.TriggerRegisterPorts(ports);

                            // create wrapper
                            IDartSmtpWrapper activeSmtp = this.CreateInstance();

                            // begin send
                            activeSmtp.BeginSend(
                                destinationIPAddress.SafeToString(),
                                this.SessionContext.Settings.ServerPort.Port,
                                localIPAddresses.GetBindingAddress(destinationIPAddress).ToString(),
                                ports[0].Port,
                                this.SessionContext.Settings.User,
                                this.SessionContext.Settings.Password,
                                messageStream,
                                EmailUtility.GetSecurity(this.SessionContext.Settings.Security),
                                (position, length) => this.ProgressCallback(helper, position, length),
                                (e) =>
                                {
                                    // A non-null exception is sorted into an error category by
                                    // ReportError; a null one means success, and Done releases the
                                    // Wait below.
                                    if (e != null)
                                    {
                                        this.ReportError(e);
                                    }
                                    else
                                    {
                                        this.SessionContext.Done();
                                    }
                                });

                            // register abort handler in the event caller want to abort before finished
                            this.SessionContext.RegisterAbortHandler(activeSmtp.Abort);

                            // wait till done
                            this.SessionContext.Wait();
                        }
                        finally
                        {
                            this.Mediator.TriggerUnregisterPorts(ports);
                        }
                    }

                    // The stream has been disposed by this point; payload and transfer time were
                    // accumulated in the helper through ProgressCallback.
                    return new EmailSendSessionResult(new Transfer(helper.Payload, helper.Transfertime));
                });

            return result;
        }

        public EmailSendExecuterSession(ServiceModel.SessionContext<EmailSendSettings> sessionContext, BaseDataExecuter<EmailSendSettings, EmailSendSessionResult> executer, IDartSmtpFactory smtpFactory) : base(sessionContext, executer)
        {
            if (smtpFactory == null) throw new ArgumentNullException("smtpFactory");

            // assign value
            this.smtpFactory = smtpFactory;
        }

        /// <summary>
        /// Each periodic tick writes an EmailSendFrame carrying the payload counted so far.
        /// </summary>
        protected override void OnPeriodicReport(DataSessionResultHelper dataSessionResultHelper)
        {
            this.WriteCallback(new EmailSendFrame(dataSessionResultHelper.Payload));
        }

        /// <summary>
        /// Errors from the base session are sent out as EmailSendErrorFrame.
        /// </summary>
        protected override void OnReportError(ErrorCause error)
        {
            this.ReportError<EmailSendErrorFrame>(error);
        }

        /// <summary>
        /// Makes a fresh wrapper from the factory for each call and records it in the field before
        /// returning it.
        /// </summary>
        private IDartSmtpWrapper CreateInstance()
        {
            IDartSmtpWrapper instance = this.smtpFactory.CreateInstance();
            this.activeSmtp = instance;

            return instance;
        }

        /// <summary>
        /// Reads the whole file into text. A null file returns true and leaves text as it was. A
        /// read failure traces the full exception and reports AccessDenied with its message.
        /// </summary>
        private bool TryReadTextOrReportError(FileInfo bodyTextFile, ref string text)
        {
            bool result = true;

            if (bodyTextFile != null)
            {
                try
                {
                    using (StreamReader sr = bodyTextFile.OpenText())
                    {
                        text = sr.ReadToEnd();
                        sr.Close();
                    }
                }
                catch (Exception exception)
                {
                    this.Trace(TraceEventType.Error, "TryReadTextOrReportError: {0}", exception.ToString());

                    this.ReportErrorAndThrow(new ErrorCause(EmailSendErrorCause.Create(EmailSendErrorType.AccessDenied), exception.Message));

                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// The type checks run in order, so an exception matching more than one type gets the first
        /// category. For example, a SocketException with ConnectionRefused is reported as
        /// SocketError with that code cast to int.
        /// </summary>
        private void ReportError(Exception exception)
        {
            if (exception is Dart.PowerTCP.Mail.ProtocolException)
            {
                this.ReportErrorAndThrow(new ErrorCause(EmailSendErrorCause.Create(EmailSendErrorType.EmailFailure), exception.Message));
            }
            else if (exception is SocketException)
            {
                this.ReportErrorAndThrow(new ErrorCause(EmailSendErrorCause.Create(EmailSendErrorType.SocketError), exception.Message, (int)((SocketException)exception).SocketErrorCode));
            }
            else if (exception is IOException)
            {
                this.ReportErrorAndThrow(new ErrorCause(EmailSendErrorCause.Create(EmailSendErrorType.AccessDenied), exception.Message));
            }
            else if (exception is ArgumentException)
            {
                this.ReportErrorAndThrow(new ErrorCause(EmailSendErrorCause.Create(EmailSendErrorType.InvalidParameters), exception.Message));
            }
            else
            {
                this.ReportErrorAndThrow(new ErrorCause(EmailSendErrorCause.Create(EmailSendErrorType.Unknown), exception.Message));
            }
        }
    }
}
