/*
 * Runs one user-supplied AT command for a session and turns the outcome into a session result.
 * Start strips a leading "at" prefix and borrows a command handler from the port supervisor. It
 * sends the command, then blocks until the reply callback signals the session done or ten seconds
 * pass. The callback records success in the inherited ATProgress field. For lock or path
 * configuration commands it also updates the Quavilor handler's cached state. After the wait,
 * Start reports the final progress and raises an error through the session context unless that
 * progress counts as success.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.Quavilor.AT
{
    /// <summary>
    /// Class provides functionality to send AT commands to UE terminal.
    /// </summary>
    public class QuavilorAtExecuter : ATExecuter, IATExecuter
    {
        #region Public methods and operators

        /// <summary>
        /// Method is called to start AT-command execution.
        /// </summary>
        /// <param name="sessionContext"> </param>
        /// <returns> Results of the AT command execution. </returns>
        public SessionResult Start(SessionContext<ATSettings> sessionContext)
        {
            // Failed is the starting value, so if the reply callback never runs, the check at the
            // end still raises an error.
            ATProgress = ServiceProgress.Failed;
            sessionContext.ReportProgress(new ProgressReport(ServiceProgress.Preparing.ShortDescription()));

            // Send command
            String userCommand;
            // The prefix test ignores case, so "AT+CSQ" and "at+csq" both become "+CSQ"; a command
            // without the prefix is sent unchanged.
            if (sessionContext.Settings.ATCommand.StartsWith("at", StringComparison.CurrentCultureIgnoreCase))
            {
                userCommand = sessionContext.Settings.ATCommand.Substring(2);
            }
            else
            {
                userCommand = sessionContext.Settings.ATCommand;
            }

            // The three-second span is the argument to UseCommandHandler; the command itself is
            // bounded separately by the ATTimeout setting applied to the handler just below.
            AtSupervisor.UseCommandHandler(TimeSpan.FromSeconds(3), atHandler =>
            {
                (atHandler).Timeout = sessionContext.Settings.ATTimeout;
                atHandler.SendCommand(userCommand, result =>
                {
                    if (result.Executed)
                    {
                        ATProgress = ServiceProgress.Success;

                        if (userCommand.StartsWith("at^scfg", StringComparison.OrdinalIgnoreCase) ||
                            userCommand.StartsWith("at^scpath", StringComparison.OrdinalIgnoreCase))
                        {
                            bool executed = false;
                            foreach (ResponseFrame frame in result.Responses)
                            {
                                StatusResponseFrame statusFrame = frame as StatusResponseFrame;
                                if (statusFrame != null)
                                {
                                    // Only the first status frame in the reply decides the
                                    // outcome; any later frames are not examined.
                                    executed = statusFrame.Status == StatusResponseFrame.ATStatus.Ok;
                                    break;
                                }
                            }

                            if (executed)
                            {
                                // The cached-state updates exist only on the Quavilor handler, so
                                // any other handler type skips them even when the command
                                // succeeded.
                                QuavilorAtHandler handler = atHandler as QuavilorAtHandler;

                                if (handler != null)
                                {
                                    if (userCommand.StartsWith("at^scfg", StringComparison.OrdinalIgnoreCase))
                                    {
                                        handler.UserUpdatedCurrentLock(userCommand);
                                    }
                                    else
                                    {
                                        handler.UserUpdatedCurrentPath(userCommand);
                                    }
                                }
                            }
                        }
                    }

                    // Done is signalled whether or not the command executed, which releases the
                    // Wait below as soon as a reply arrives.
                    sessionContext.Done();
                });

                try
                {
                    // Waits up to ten seconds for the callback; any exception from the wait is
                    // discarded, so the outcome is decided only by the checks after the handler is
                    // released.
                    sessionContext.Wait(TimeSpan.FromSeconds(10));
                }
                catch
                {
                }
            });

            sessionContext.ThrowIfCancelledOrFailed();

            sessionContext.ReportProgress(new ProgressReport(ATProgress.ShortDescription()));

            // WaitingUserInteraction is accepted alongside Success; every other progress value,
            // including the initial Failed, ends in an AtCommandFailure error.
            if (ATProgress != ServiceProgress.Success && ATProgress != ServiceProgress.WaitingUserInteraction)
            {
                sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.AtCommandFailure, string.Empty));
            }

            return new SessionResult();
        }
        #endregion

        #region Internal methods

        public QuavilorAtExecuter(Identity instanceIdentity, IAtPortSupervisor supervisor)
            : base(instanceIdentity, supervisor)
        {
        }

        #endregion
    }
}
