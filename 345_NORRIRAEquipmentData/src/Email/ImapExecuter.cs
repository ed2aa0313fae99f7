/*
 * Runs an IMAP mail-receive session and saves what it fetches to disk. ImapExecuter registers
 * itself as the email-receive executer and creates a fresh ImapExecuterSession for each Start
 * call, disposing it afterwards. The session reserves one local TCP port, then logs in, fetches
 * and logs out in strict order. Each step starts an asynchronous wrapper call and blocks on
 * SessionContext.Wait until its callback calls SessionContext.Done. Every file written while
 * saving a message is recorded in retrievedFiles, so cleanup at the end can delete exactly those
 * files when the settings ask for it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Dart.PowerTCP.Mail;

using NORRIRA.Core.Trace;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using ServiceType = NORRIRA.Decoder.Messages.Data.ServiceType;

namespace NORRIRA.Equipment.Data.Email
{
    [Serializable]
    public class ImapExecuter : BaseDataExecuter<EmailReceiveSettings, EmailReceiveSessionResult>, IEmailReceiveExecuter
    {
        private readonly IDartImapFactory imapFactory;

        public override EmailReceiveSessionResult Start(SessionContext<EmailReceiveSettings> sessionContext)
        {
            // A new session is built for every Start call, so per-run state such as the wrapper
            // and the retrieved-file list is never shared between runs.
            using (var session = new ImapExecuterSession(sessionContext, this, imapFactory))
            {
                return session.Start();
            }
        }

        public ImapExecuter(DataChannelDescriptor dataChannelDescriptor, DataServiceMediator mediator, IDartImapFactory imapFactory)
            : base(dataChannelDescriptor, mediator, ServiceIdentity.DataEmailReceive)
        {
            // Rejecting a null factory here means sessions created by Start can pass it on without
            // checking again.
            if (imapFactory == null) throw new ArgumentNullException("imapFactory");
            this.imapFactory = imapFactory;
        }

        public override void RegisterService(IServiceFactory factory, List<ServiceIdentity> services)
        {
            // The executer is registered under the IEmailReceiveExecuter contract, and its
            // identity is added to the caller's list of provided services.
            factory.RegisterExecuter<IEmailReceiveExecuter>(this);
            services.Add(ServiceIdentity);
        }

        public override string ExecuterLabel
        {
            get
            {
                return "DataEmailReceiveExecuter";
            }
        }
    }

    [Serializable]
    public class ImapExecuterSession : EmailExecuterBaseSession<EmailReceiveSettings, EmailReceiveSessionResult>
    {
        /// <summary>
        /// This prefix is matched with Contains against a part's content type, so "image/jpeg" or
        /// "image/png" both qualify.
        /// </summary>
        private const string ContentTypeImage = "image/";
        private IDartImapWrapper imapWrapper;
        private readonly IDartImapFactory imapFactory;
        /// <summary>
        /// Paths of the header file and every saved attachment are collected in the order they are
        /// written, for optional deletion in Start's finally block.
        /// </summary>
        private readonly List<string> retrievedFiles = new List<string>();

        public override EmailReceiveSessionResult Start()
        {
            return Execute(SessionContext.Settings.ServerAddress,
                (localIpAddresses, destinationIpAddress, helper) =>
                {
                    // CreatePorts always returns a list with exactly one entry, which is why
                    // register[0] below is the port the login binds to.
                    var register = CreatePorts(localIpAddresses.GetBindingAddress(destinationIpAddress), false);
                    Mediator.TriggerRegisterPorts(register);

                    try
                    {
                        // Login, get and logout run one after another because each Begin method
                        // blocks until its callback signals completion.
                        BeginLogin(helper, destinationIpAddress.SafeToString(), localIpAddresses.GetBindingAddress(destinationIpAddress).ToString(), register[0].Port);
                        BeginGet();
                        BeginLogout();
                    }
                    finally
                    {
                        // Cleanup only runs when deletion is enabled and a store location exists,
                        // because files are only written when StoreLocation is non-empty.
                        if (SessionContext.Settings.DeleteRetrievedFiles && !string.IsNullOrEmpty(SessionContext.Settings.StoreLocation))
                        {
                            DeleteRetrievedFiles(SessionContext.Settings.StoreLocation, retrievedFiles);
                        }
                        Mediator.TriggerUnregisterPorts(register);
                        // The wrapper was created inside BeginLogin, so it is disposed here
                        // together with the port unregistration, whether the steps succeeded or
                        // threw.
                        imapWrapper.Dispose();
                    }

                    // The reported transfer takes its payload and transfer time from the helper
                    // that Execute supplied and ProgressCallback updated.
                    return new EmailReceiveSessionResult(new NORRIRA.Services.Transfer(helper.Payload, helper.Transfertime));
                });
        }

        public ImapExecuterSession(SessionContext<EmailReceiveSettings> sessionContext, BaseDataExecuter<EmailReceiveSettings, EmailReceiveSessionResult> executer, IDartImapFactory imapFactory)
            : base(sessionContext, executer)
        {
            if (imapFactory == null) throw new ArgumentNullException("imapFactory");
            this.imapFactory = imapFactory;
        }

        protected override void OnPeriodicReport(DataSessionResultHelper dataSessionResultHelper)
        {
            // PayloadDataCounter holds the latest position written by ProgressCallback, so each
            // periodic frame reports the bytes received so far.
            WriteCallback(new EmailReceiveFrame(new FileSize(dataSessionResultHelper.PayloadDataCounter, Unit.Byte)));
        }

        protected override void OnReportError(ErrorCause error)
        {
            ReportError<EmailReceiveErrorFrame>(error);
        }

        private void CreateImapWrapper()
        {
            imapWrapper = imapFactory.CreateImapWrapper();
        }

        private void BeginLogin(DataSessionResultHelper helper, string serverIpAddress, string localIpAddress, int localPort)
        {
            // A new wrapper is created for each login, and the same instance serves the later get
            // and logout calls.
            CreateImapWrapper();

            imapWrapper.BeginLogin(
                serverIpAddress,
                SessionContext.Settings.ServerPort.Port,
                localIpAddress,
                localPort,
                SessionContext.Settings.User,
                SessionContext.Settings.Password,
                EmailUtility.GetSecurity(SessionContext.Settings.Security),
                (l, p) => ProgressCallback(helper, l, p),
                OnLogin
                );

            // Blocks until OnLogin calls Done.
            SessionContext.Wait();
        }

        private void OnLogin(Exception exception)
        {
            // On failure the error is reported and Done is not called here.
            if (exception != null)
            {
                Trace(TraceEventType.Error, "Exception{0}", exception.Message);
                ReportError(EmailReceiverErrorCause.Create(EmailReceiveErrorType.EmailLoginFailure), exception.Message);
                return;
            }
                   
            SessionContext.Done();
        }

        private void BeginGet()
        {
            imapWrapper.BeginGet(
                (imapMessage, exception) =>
                {
                    if (exception != null)
                    {
                        Trace(TraceEventType.Error, "Exception{0}", exception.Message);
                        ReportError(EmailReceiverErrorCause.Create(EmailReceiveErrorType.EmailFailure), exception.Message);
                        return;
                    }

                    // With an empty StoreLocation the message is still fetched but nothing is
                    // written, and retrievedFiles stays empty.
                    if (!string.IsNullOrEmpty(SessionContext.Settings.StoreLocation))
                    {
                        SaveMessage(imapMessage);
                    }

                    SessionContext.Done();
                }
            );

            SessionContext.Wait();
        }

        private void BeginLogout()
        {

            imapWrapper.BeginLogout(exception =>
            {
                if (exception != null)
                {
                    Trace(TraceEventType.Error, "Exception{0}", exception.Message);
                    ReportError(EmailReceiverErrorCause.Create(EmailReceiveErrorType.EmailLogoutFailure), exception.Message);
                    return;
                }

                SessionContext.Done();
            });

            SessionContext.Wait();
        }

        /// <summary>
        /// StoreLocation is read as a full file path whose directory and file name are reused. For
        /// example, "C:\mail\inbox.txt" with session identity 42 gives "C:\mail\42_inbox.txt" for
        /// the header text, and each attachment is written beside it with the same "42_" prefix.
        /// Any exception is caught and reported as EmailFailure. Files written before the exception
        /// stay in retrievedFiles, so they can still be deleted.
        /// </summary>
        private void SaveMessage(ImapMessage message)
        {
            try
            {
                var newFileName = CreateFileName(Path.GetDirectoryName(SessionContext.Settings.StoreLocation),
                                                 Path.GetFileName(SessionContext.Settings.StoreLocation));

                var currentFile = new FileInfo(newFileName);

                if (currentFile.Directory != null)
                {
                    // The date, recipients, sender, subject and body text go to one plain-text
                    // file, one labelled line each.
                    using (var writer = new StreamWriter(currentFile.FullName))
                    {
                        Trace(TraceEventType.Error, "Writing information to file: {0}", currentFile.FullName);
                        writer.WriteLine("Date: " + message.Message.Date);
                        writer.WriteLine("To: " + message.Message.To);
                        writer.WriteLine("From: " + message.Message.From);
                        writer.WriteLine("Subject: " + message.Message.Subject);
                        writer.WriteLine("Text: " + message.Message.Text);
                        retrievedFiles.Add(currentFile.FullName);
                    }
                    // A part is checked against all three shapes independently, so an object
                    // matching more than one type is handled by each matching branch.
                    foreach (var o in message.Message.Parts)
                    {
                        var part = o as MimeAttachmentStream;
                        if (part != null)
                        {
                            // CreateFileName keeps only the file-name part of the attachment name,
                            // so the file always lands in the store directory.
                            var file = CreateFileName(currentFile.Directory.ToString(), part.FileName);
                            Trace(TraceEventType.Error, "Writing attachment to file: {0}", file);
                            part.Save(file, true);
                            retrievedFiles.Add(file);
                        }
                        var nonMimeContent = o as NonMime;
                        if (nonMimeContent != null)
                        {
                            // One non-MIME part can carry several attachments, and each is written
                            // to its own prefixed file.
                            for (int index = 0; index < nonMimeContent.Attachments.Count; index++)
                            {
                                var file = CreateFileName(currentFile.Directory.ToString(),
                                                          nonMimeContent.Attachments[index].FileName);
                                Trace(TraceEventType.Error, "Writing attachment to file: {0}", file);
                                nonMimeContent.Attachments[index].Save(file, true);
                                retrievedFiles.Add(file);
                            }
                        }
                        var base64ImageStream = o as CodingStream;
                        if (base64ImageStream != null)
                        {
                            var imageContent = o as MessagePartStream;
                            // Only coded parts that are also message part streams with an image
                            // content type are written; other coded parts are skipped.
                            if (imageContent != null && imageContent.ContentType.Contains(ContentTypeImage))
                            {
                                Random rand = new Random();
                                // Next(1, 100) yields 1 to 99. For content type "image/png" and
                                // value 37 the name becomes "UnknownFile37.png", and with session
                                // 42 the full file is "<dir>\42_UnknownFile37.png".
                                int randomInt = rand.Next(1, 100);
                                var imageType = imageContent.ContentType.Split('/').Last();
                                var file = CreateFileName(currentFile.Directory.ToString(), "UnknownFile" + Convert.ToString(randomInt) + "." + imageType);
                                using (var binaryWriter = new FileStream(file, FileMode.Create))
                                {
                                    Trace(TraceEventType.Error, "Writing attachment to file: {0}", file);
                                    // The part's Text is turned into bytes with the system's
                                    // default code page and written as it stands.
                                    var bytes = System.Text.Encoding.Default.GetBytes(imageContent.Text);
                                    binaryWriter.Write(bytes, 0, bytes.Length);
                                    retrievedFiles.Add(file);
                                }
                            }
                        }

                    }
                }
            }
            catch (Exception e)
            {
                Trace(TraceEventType.Error, "Exception{0}", e.Message);
                ReportError(EmailReceiverErrorCause.Create(EmailReceiveErrorType.EmailFailure), e.Message);
            }
        }

        /// <summary>
        /// ReportErrorAndThrow raises after reporting. Catching ServiceExecutionException here lets
        /// the calling callback continue, and any other exception is only traced.
        /// </summary>
        private void ReportError(IdentityRepository.ErrorCauseIdentity errorType, string exceptionMessage)
        {
            try
            {
                ReportErrorAndThrow(new ErrorCause(errorType, exceptionMessage));
            }
            catch (ServiceExecutionException)
            {
            }
            catch (Exception e)
            {
                Trace("Unhandled Exception{0}", e);
            }
        }
    }
}
