/*
 * Wraps an Smtp component so that one message can be sent asynchronously, with progress and
 * completion reported through callbacks. BeginSend sets security, the endpoints and clear-text
 * login credentials, attaches both handlers, and then starts the send. When the send ends, the
 * completion handler passes on the send's exception, closes a still-open connection, disposes the
 * component and clears the field. Abort and disposal also dispose and clear the same field, so
 * each wrapper serves a single send.
 */
using System;

using NORRIRA.Services;
using NORRIRA.ServiceModel;
using NORRIRA.IdentityRepository;

using Dart.PowerTCP.Mail;
using NORRIRA.Core;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.Data
{
	//
    //ADT-269
	// Use DART Send SmtpWrapper which can carry username parameter
	//
    [Serializable]
    public class DartSmtpWrapper : IDisposableImpl, IDartSmtpWrapper
    {
        /// <summary>
        /// Marked non-serialized, so after deserialization this field holds null and no component
        /// is available.
        /// </summary>
        [NonSerialized]
        private Smtp smtp;

        public DartSmtpWrapper()
        {
            // The component is created once per wrapper, and the completion handler disposes it,
            // so a new wrapper is needed for each send.
            smtp = new Smtp();
        }

        public void BeginSend(string serverIPAddress, int serverPort, string localIPAddress,
            int localPort, string userName, string password, MessageStream messageStream, Security security,
                Action<long, long> progressCallback, Action<Exception> sendCallback)
        {
            smtp.Security = security;
            smtp.UseAuthentication = false;
            smtp.HelloName = localIPAddress;

            smtp.DoEvents = true;
            // Passes (total length, position) to the caller, and swallows the callback's
            // exceptions so that a failing listener cannot disturb the transfer's event flow.
            smtp.Progress += (sender, args) =>
                                {
                                    try
                                    {
                                        progressCallback(args.Length, args.Position);
                                    }
                                    catch
                                    {
                                    }
                                };
            // The caller is told the outcome before cleanup starts, so the component is still
            // alive while the callback runs.
            smtp.EndSend += (sender, args) =>
                                {

                                    try
                                    {
                                        sendCallback(args.Exception);

                                        // The field may already be null if Abort or disposal ran
                                        // first.
                                        if (smtp != null)
                                        {
                                            if (smtp.Connected)
                                            {
                                                try
                                                {
                                                    smtp.Close();
                                                }
                                                catch(Exception e)
                                                {
                                                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Error,
                                                        Properties.Resources.UnexpectedException, e);
                                                }
                                            }

                                            smtp.Dispose();
                                            smtp = null;
                                        }
                                    }
                                    catch
                                    {
                                    }
                              };

            smtp.Client = localIPAddress;
            smtp.ClientPort = localPort;
            smtp.Server = serverIPAddress;
            smtp.ServerPort = serverPort;
            // Credentials are sent with the clear-text login method.
            smtp.LoginMethod = SmtpLoginMethod.ClearText;

            //ADT-269 Support Email Addr with username format.
            smtp.Username = userName;
            smtp.Password = password;

            // Pipelining does not work with NORRIRA test servers.
            smtp.UsePipelining = false;

            // Returns at once; the outcome arrives only through the EndSend handler attached
            // above.
            smtp.BeginSend(messageStream, null);
        }

        //ADT-247
        public void Abort()
        {
            // Disposes without waiting for the send to end, and the null check makes repeated
            // calls, or calls after completion, do nothing.
            if (smtp != null)
            {
                smtp.Dispose();
                smtp = null;
            }
        }

        #region IDispose
        /// <summary>
        /// Only explicit disposal releases the component; when disposing is false (the finalizer
        /// path), the field is left alone.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (smtp != null)
                {
                    smtp.Dispose();
                    smtp = null;
                }
            }
        }
        #endregion
    }
}
