/*
 * Turns the Dart PowerTCP Imap client's event-based asynchronous calls into callback-style login,
 * message fetch and logout operations. Each Begin method wraps the caller's Action in a lambda,
 * stores it in one of the private events, attaches that event to the matching client event, and
 * then starts the asynchronous client call. BeginGet reads the client's current mailbox, so it
 * depends on the state the client holds when it is called. OnDispose detaches every stored handler
 * from the client before disposing it.
 */
namespace NORRIRA.Equipment.Data.Email {
    using Dart.PowerTCP.Mail;
    using System;
    using System.Runtime.CompilerServices;
    using NORRIRA.Core;
    using NORRIRA.Core.Trace;
    using NORRIRA.Equipment.Data.Properties;

    [Serializable]
    public class DartImapWrapper : IDisposableImpl, IDartImapWrapper {
        // Fields
        [NonSerialized]
        private Imap imapClient;
        private ImapMessage firstImapMessageInbox;

        // Methods
        public void BeginLogin(string serverIpAddress, int serverPort, string clientIpAddress, int clientPort, string userName, string password, Security security, Action<long, long> progressCallback, Action<Exception> loginCallback) {
            // Security is set and authentication is turned off before the login starts, so the
            // login uses these settings.
            imapClient.Security = security;
            imapClient.UseAuthentication = false;
            // Converts each Progress event into progressCallback(total length, current position).
            this.ProgressEventHandler += delegate (object sender, ImapProgressEventArgs args) {
                progressCallback(args.Length, args.Position);
            };
            this.EndLoginHandler += delegate (object sender, ImapResponseEventArgs args) {
                loginCallback(args.Exception);
            };
            // Both handlers are attached before BeginLogin so that its progress and completion
            // events reach them.
            imapClient.Progress += this.ProgressEventHandler;
            imapClient.EndLogin += this.EndLoginHandler;
            imapClient.BeginLogin(serverIpAddress, serverPort, clientIpAddress, clientPort, userName, password, null);
        }

        public void BeginGet(Action<ImapMessage, Exception> beginGetCallback) {
            try {
                // These locals are captured by the completion lambda, which fills them in and
                // passes them to beginGetCallback.
                Exception exception = null;
                ImapMessage imapMessage = null;
                if (this.imapClient.CurrentMailbox.Messages.Count == 0) {
                    exception = new NotSupportedException(Resources.NoMessagesFound);
                    beginGetCallback(null, exception);
                }
                if (this.imapClient.CurrentMailbox.Messages.Count > 0) {
                    // Picks the message at the highest index, Count - 1; with 3 messages in the
                    // mailbox this is index 2.
                    this.FirstImapMessageInbox = this.imapClient.CurrentMailbox.Messages[this.imapClient.CurrentMailbox.Messages.Count - 1];
                    this.EndGetMessageHandler += delegate (object sender, ImapMessageEventArgs args) {
                        // A successful fetch passes the message with a null exception, and a
                        // failed one passes a null message with the error.
                        if (args.Exception == null) {
                            imapMessage = args.Message;
                        }
                        else {
                            exception = args.Exception;
                        }
                        beginGetCallback(imapMessage, exception);
                    };
                }
                else {
                    Tracer.Write(TraceCategory.Exception, TraceEventType.Error, "No messages found in the mail box", new object[0]);
                }
                this.imapClient.EndGetMessage += this.EndGetMessageHandler;
                this.FirstImapMessageInbox.BeginGet(null);
            }
            catch (NullReferenceException exception2) {
                Tracer.Write(TraceCategory.Exception, TraceEventType.Error, "Failed to get get details from dart mail -  Exception =  {0}", new object[] { exception2 });
            }
        }

        public void BeginLogout(Action<Exception> logoutCallback) {
            this.EndLogoutHandler += delegate (object sender, ImapResponseEventArgs args) {
                logoutCallback(args.Exception);
            };
            imapClient.EndLogout += this.EndLogoutHandler;
            imapClient.BeginLogout(null);
        }

        public DartImapWrapper() {
            this.imapClient = new Imap();
        }

        protected override void OnDispose(bool disposing) {
            // Does nothing when disposing is false or the client is already null, so a second
            // dispose skips this cleanup.
            if (disposing && (this.imapClient != null)) {
                if (this.ProgressEventHandler != null) {
                    this.imapClient.Progress -= this.ProgressEventHandler;
                    this.ProgressEventHandler = null;
                }
                if (this.EndLoginHandler != null) {
                    this.imapClient.EndLogin -= this.EndLoginHandler;
                    this.EndLoginHandler = null;
                }
                if (this.EndGetMessageHandler != null) {
                    this.imapClient.EndGetMessage -= this.EndGetMessageHandler;
                    this.EndGetMessageHandler = null;
                }
                if (this.EndLogoutHandler != null) {
                    this.imapClient.EndLogout -= this.EndLogoutHandler;
                    this.EndLogoutHandler = null;
                }
                this.imapClient.Dispose();
                this.imapClient = null;
            }
        }

        private ImapMessage FirstImapMessageInbox {
            get { return this.firstImapMessageInbox; }
            set { this.firstImapMessageInbox = value; }
        }

        /// <summary>
        /// The private events hold the combined lambdas so that OnDispose can remove exactly those
        /// delegates from the client's events.
        /// </summary>
        private event ImapProgressEventHandler ProgressEventHandler;

        private event ImapResponseEventHandler EndLoginHandler;

        private event ImapMessageEventHandler EndGetMessageHandler;

        private event ImapResponseEventHandler EndLogoutHandler;
    }
}
