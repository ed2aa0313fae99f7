namespace NORRIRA.Equipment.Data
{
    using System;
    using NORRIRA.DataModel;
    using System.IO;
    using System.Net;
    using System.Text;
    using Dart.PowerTCP.Mail;
    using NORRIRA.Business;
    using NORRIRA.Core.Trace;
    using NORRIRA.Equipment.Frames.Data;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;
    using System.Collections.Generic;
    using System.Net.Sockets;
    using NORRIRA.Equipment.Data.Properties;

    /// <summary>
    /// The Pop session which is responsible for all communication with the mail
    /// </summary>
    [Serializable]
    public class PopExecuterSession : EmailExecuterBaseSession<EmailReceiveSettings, EmailReceiveSessionResult>
    {
        /// <summary>
        /// The active pop instance which is active throughout a call
        /// </summary>
        private IDartPopWrapper activePop;

        /// <summary>
        /// Pop wrapper factory instance
        /// </summary>
        private IDartPopFactory popFactory;

        /// <summary>
        /// Holds a list containing all downloaded file paths
        /// </summary>
        private List<string> retrievedFiles;

        /// <summary>
        /// Initializes a new instance of the PopExecuterSession class
        /// </summary>
        /// <param name="sessionContext">Session Context</param>
        /// <param name="executer">Executer instance that is responsible for start/stop</param> 
        /// <param name="popFactory">Pop wrapper factory instance</param>
        public PopExecuterSession(SessionContext<EmailReceiveSettings> sessionContext, BaseDataExecuter<EmailReceiveSettings, EmailReceiveSessionResult> executer, IDartPopFactory popFactory)
            : base(sessionContext, executer)
        {
            this.retrievedFiles = new List<string>();
            if (popFactory == null)
            {
                throw new ArgumentNullException("popFactory");
            }

            this.popFactory = popFactory;
        }

        /// <summary>
        /// Starts the email receive session
        /// </summary>
        /// <returns>Email receive result containing the transferred payload and time</returns>
        public override EmailReceiveSessionResult Start()
        {
            return this.Execute(
                                this.SessionContext.Settings.ServerAddress,
                                (LocalIPAddresses localIPAddresses,
                                 IPAddress destinationIPAddress,
                                 DataSessionResultHelper helper) =>
                {
                    IList<PortEntry> port = this.CreatePorts(localIPAddresses.GetBindingAddress(destinationIPAddress), false);
                    Mediator.TriggerRegisterPorts(port);
                    bool result = false;
                    try
                    {
                        result = this.LoginOrReportError(
                                                                 helper,
                                                                 destinationIPAddress.SafeToString(),
                                                                 this.SessionContext.Settings.ServerPort.Port,
                                                                 localIPAddresses.GetBindingAddress(destinationIPAddress).ToString(),
                                                                 port[0].Port,
                                                                 this.SessionContext.Settings.User,
                                                                 this.SessionContext.Settings.Password,
                                                                 this.SessionContext.Settings.Security);

                        result &= this.GetMessageOrReportError();
                    }
                    finally
                    {
                        Mediator.TriggerUnregisterPorts(port);
                        if (this.SessionContext.Settings.DeleteRetrievedFiles && !string.IsNullOrEmpty(this.SessionContext.Settings.StoreLocation))
                        {
                            DeleteRetrievedFiles(this.SessionContext.Settings.StoreLocation, this.retrievedFiles);
                        }

                        this.LogOffOrReportError(result);
                    }

                    return new EmailReceiveSessionResult(new Transfer(helper.Payload, helper.Transfertime));
                });
        }

        /// <summary>
        /// Callback for periodic reporting
        /// </summary>
        /// <param name="dataSessionResultHelper">Data session result helper containing overall progress</param>
        protected override void OnPeriodicReport(DataSessionResultHelper dataSessionResultHelper)
        {
            WriteCallback(new EmailReceiveFrame(new FileSize(dataSessionResultHelper.PayloadDataCounter, Unit.TotalKiloByte)));
        }

        /// <summary>
        /// Reports an error to the measurement engine
        /// </summary>
        /// <param name="error">Error cause</param>
        protected override void OnReportError(ErrorCause error)
        {
            this.ReportError<EmailReceiveErrorFrame>(error);
        }

        /// <summary>
        /// Creates the Post Office protocol instance
        /// </summary>
        /// <returns>Copy of Pop Wrapper factory</returns>
        private IDartPopWrapper CreateInstance()
        {
            var popInstance = this.popFactory.CreateInstance();
            this.activePop = popInstance;
            return popInstance;
        }

        /// <summary>
        /// Login to the email pop server and report potential errors
        /// </summary>
        /// <param name="helper">Helper containing total bytes transmitted</param>
        /// <param name="serverIPAddress">Destination IP address</param>
        /// <param name="serverPort">Destination port to which the instance will connect to</param>
        /// <param name="localIPAddress">Local network adapter which will be used</param>
        /// <param name="localPort">The output port the adapter will bind to</param>
        /// <param name="userName">User name credential</param>
        /// <param name="password">Password credential</param>
        /// <param name="security">Security option for communication</param>
        /// <returns>A value indicating whether login was successful or not</returns>
        private bool LoginOrReportError(DataSessionResultHelper helper, string serverIPAddress, int serverPort, string localIPAddress, int localPort, string userName, string password, EmailSecurityMode security)
        {
            var result = false;
            var popInstance = this.CreateInstance();
            popInstance.BeginLogOn(
                                serverIPAddress,
                                serverPort,
                                localIPAddress,
                                localPort,
                                userName,
                                password,
                                EmailUtility.GetSecurity(security),
                                (l, p) => this.ProgressCallback(helper, l, p),
                                exception =>
                                {
                                    if (exception != null)
                                    {
                                        Trace(TraceEventType.Verbose, Resources.ExceptionOccured, new object[] { exception.ToString() });
                                        this.ReportError(exception);
                                    }
                                    else
                                    {
                                        this.SessionContext.Done();
                                    }
                                });

            result = this.SessionContext.Wait();
            return result;
        }

        /// <summary>
        /// Gets message from the email pop server or reports potential errors
        /// </summary>
        /// <returns>A value indicating whether the operation was successful or not</returns>
        private bool GetMessageOrReportError()
        {
            var result = this.activePop.MessageCount > 0;
            Action<bool, string, Exception> callback = null;
            if (result)
            {
                if (callback == null)
                {
                    callback = (succeeded, message, exception) =>
                        {
                            result = succeeded;
                            if (succeeded)
                            {
                                if (!string.IsNullOrEmpty(this.SessionContext.Settings.StoreLocation) && !this.StoreEmailOrReportError(message))
                                {
                                    return;
                                }

                                this.SessionContext.Done();
                            }
                            else
                            {
                                Trace(TraceEventType.Verbose, Resources.ExceptionOccured, new object[] { exception.ToString() });
                                this.ReportErrorAndThrow(new ErrorCause(EmailReceiverErrorCause.Create(EmailReceiveErrorType.Unknown), exception.Message));
                            }
                        };
                }

                this.activePop.BeginGetLastMessage(callback);
                result = this.SessionContext.Wait();
            }
            else
            {
                this.ReportErrorAndThrow(
                    new ErrorCause(
                        EmailReceiverErrorCause.Create(EmailReceiveErrorType.EmailFailure),
                        Resources.NoEmailMessageOnServer));
            }

            return result;
        }

        /// <summary>
        /// Stores the retrieved email message to the store location or reports potential errors
        /// </summary>
        /// <param name="message">The email message that will be stored</param>
        /// <returns>A value indicating whether the operation was successful or not</returns>
        private bool StoreEmailOrReportError(string message)
        {
            var result = true;
            try
            {
                string fullName = this.CreateFileName(Path.GetDirectoryName(this.SessionContext.Settings.StoreLocation), Path.GetFileName(this.SessionContext.Settings.StoreLocation));
                var emailFile = new FileInfo(fullName);
                using (FileStream fileStream = emailFile.OpenWrite())
                {
                    byte[] bytes = Encoding.Default.GetBytes(message);
                    fileStream.Write(bytes, 0, bytes.Length);
                    this.retrievedFiles.Add(emailFile.FullName);
                }
            }
            catch (Exception exception)
            {
                this.Trace(TraceEventType.Error, Resources.ExceptionOccured, new object[] { exception.ToString() });
                this.ReportErrorAndThrow(new ErrorCause(EmailReceiverErrorCause.Create(EmailReceiveErrorType.AccessDenied), exception.Message));
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Tries to log off from the email pop server
        /// </summary>
        /// <param name="reportError">Report error if failed</param>
        /// <returns>A value indicating whether the operation was successful or not</returns>
        private bool LogOffOrReportError(bool reportError)
        {
            var result = true;
            try
            {
                this.activePop.LogOff();
            }
            catch (Exception exception)
            {
                this.Trace(TraceEventType.Verbose, Resources.ExceptionOccured, new object[] { exception.ToString() });
                result = false;

                if (reportError)
                {
                    this.ReportErrorAndThrow(new ErrorCause(EmailReceiverErrorCause.Create(EmailReceiveErrorType.EmailLogoutFailure), exception.Message));
                }
            }

            return result;
        }

        /// <summary>
        /// Report an exception error that occured, mapped to an error type by the exception type
        /// </summary>
        /// <param name="exception">The exception that occured</param>
        private void ReportError(Exception exception)
        {
            if (exception is ProtocolException)
            {
                this.ReportErrorAndThrow(new ErrorCause(EmailReceiverErrorCause.Create(EmailReceiveErrorType.EmailLoginFailure), exception.Message));
            }
            else if (exception is SocketException)
            {
                this.ReportErrorAndThrow(new ErrorCause(EmailReceiverErrorCause.Create(EmailReceiveErrorType.SocketError), exception.Message, (int)((SocketException)exception).SocketErrorCode));
            }
            else if (exception is IOException)
            {
                this.ReportErrorAndThrow(new ErrorCause(EmailReceiverErrorCause.Create(EmailReceiveErrorType.AccessDenied), exception.Message));
            }
            else if (exception is ArgumentException)
            {
                this.ReportErrorAndThrow(new ErrorCause(EmailReceiverErrorCause.Create(EmailReceiveErrorType.InvalidParameters), exception.Message));
            }
            else
            {
                this.ReportErrorAndThrow(new ErrorCause(EmailReceiverErrorCause.Create(EmailReceiveErrorType.Unknown), exception.Message));
            }
        }
    }
}
