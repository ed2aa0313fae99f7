// The AT command handler and the serial port layer of the Quavilor phones, which the AT supervisor, the executers and
// the additions use and which stood nowhere: written from their callers, on the AT part's command handler and this
// part's own frame factory (QuavilorAtFrameFactory, which reads the phone's non-standard command echo).

namespace NORRIRA.Equipment.Quavilor.AT
{
    using System;
    using System.Globalization;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Threading;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.AT;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.ServiceModel;

    public class QuavilorAtHandler : CommandHandler
    {
        // Guess: the phone's RAT lock command takes the RatMode's number, as the equipment's shut-down sends
        // "AT+CHANGRAT=5,0"; the lock the user sets by hand (AT^SCFG=...) carries it as its first number.
        private const string RatLockCommandFormat = "AT+CHANGRAT={0},0";

        private static readonly Regex FirstNumberRegex = new Regex(@"=\s*""?(\d+)");

        private readonly QuavilorAtFrameFactory frameFactory;

        public QuavilorAtHandler(IPortLayer portLayer)
            : this(portLayer, new QuavilorAtFrameFactory())
        {
        }

        private QuavilorAtHandler(IPortLayer portLayer, QuavilorAtFrameFactory frameFactory)
            : base(portLayer, frameFactory)
        {
            this.frameFactory = frameFactory;
            CurrentLock = RatMode.Multi;
        }

        /// <summary>
        /// Whether the phone's answers are cut as standard 3GPP frames (else as the Quavilor echo of the command).
        /// </summary>
        internal bool IsStandardUe3GppFrameFactory
        {
            get { return frameFactory.IsStandardUe3GppFrameFactory; }
            set { frameFactory.IsStandardUe3GppFrameFactory = value; }
        }

        /// <summary>
        /// The RAT the phone is locked to, as last set through this handler or by the user's own command.
        /// </summary>
        internal RatMode CurrentLock { get; private set; }

        /// <summary>
        /// The last other configuration command the user sent by hand.
        /// </summary>
        internal string CurrentPath { get; private set; }

        /// <summary>
        /// Whether the phone answers on its AT port at all.
        /// </summary>
        internal bool Validate()
        {
            return SendCommandWaitForStatusResponse("AT");
        }

        /// <summary>
        /// Sends the command and waits (Timeout) for its status; true when the phone said OK.
        /// </summary>
        internal bool SendCommandWaitForStatusResponse(string command)
        {
            ATResponse response = SendAndWait(command);
            return response != null && response.Executed &&
                   response.Responses.OfType<StatusResponseFrame>().Any(frame => frame.Status == StatusResponseFrame.ATStatus.Ok);
        }

        /// <summary>
        /// Sends the command and tells whether one of the phone's answers holds the expected text.
        /// </summary>
        internal bool SendCommandVerifyResponse(string command, string expected)
        {
            ATResponse response = SendAndWait(command);
            return response != null && response.Responses.Any(frame => frame.ToString().IndexOf(expected, StringComparison.OrdinalIgnoreCase) >= 0 ||
                (frame is StatusResponseFrame && ((StatusResponseFrame)frame).Status == StatusResponseFrame.ATStatus.Ok && string.Equals(expected, "OK", StringComparison.OrdinalIgnoreCase)));
        }

        /// <summary>
        /// Locks the phone to the RAT; true when the phone took the command.
        /// </summary>
        internal bool SetCurrentLock(RatMode mode)
        {
            bool success = SendCommandWaitForStatusResponse(string.Format(CultureInfo.InvariantCulture, RatLockCommandFormat, (int)mode));
            if (success)
            {
                CurrentLock = mode;
            }

            return success;
        }

        /// <summary>
        /// The user locked the RAT by hand (AT^SCFG=...): the handler follows.
        /// </summary>
        internal void UserUpdatedCurrentLock(string userCommand)
        {
            Match match = FirstNumberRegex.Match(userCommand ?? string.Empty);
            int mode;
            if (match.Success && int.TryParse(match.Groups[1].Value, out mode) && Enum.IsDefined(typeof(RatMode), mode))
            {
                CurrentLock = (RatMode)mode;
            }
        }

        /// <summary>
        /// The user sent another configuration command by hand.
        /// </summary>
        internal void UserUpdatedCurrentPath(string userCommand)
        {
            CurrentPath = userCommand;
        }

        /// <summary>
        /// Asks the phone to search the networks again (after it woke up with no RAT lock).
        /// Guess: AT+COPS=0, automatic network selection.
        /// </summary>
        internal void NetworkSearch()
        {
            SendCommandWaitForStatusResponse("AT+COPS=0");
        }

        /// <summary>
        /// Attaches the phone to the packet domain (AT+CGATT=1) for a network connection.
        /// </summary>
        internal void NetworkAttach<TSettings>(SessionContext<TSettings> sessionContext) where TSettings : IServiceSettingsSet
        {
            SendCommandWaitForStatusResponse("AT+CGATT=1");
        }

        /// <summary>
        /// Detaches the phone from the packet domain (AT+CGATT=0).
        /// </summary>
        internal void NetworkDetach<TSettings>(SessionContext<TSettings> sessionContext) where TSettings : IServiceSettingsSet
        {
            SendCommandWaitForStatusResponse("AT+CGATT=0");
        }

        /// <summary>Hangs up the call in progress (AT+CHUP), as the 3GPP handler does.</summary>
        public virtual void HangUpCall(Action<ATResponse> action)
        {
            this.SendCommand("AT+CHUP", action);
        }

        /// <summary>
        /// Sends a query and gives the text the phone answered before its OK (null when it answered none or an error).
        /// </summary>
        internal string QueryBody(string command)
        {
            ATResponse response = SendAndWait(command);
            if (response == null || !response.Executed)
            {
                return null;
            }

            string body = string.Join("\n", response.Responses.Where(frame => !(frame is StatusResponseFrame))
                .Select(frame => frame is GenericResponseFrame ? ((GenericResponseFrame)frame).Body : frame.ToString())
                .Where(text => !string.IsNullOrEmpty(text)).Select(text => text.Trim()).ToArray());
            return body.Length > 0 ? body : null;
        }

        private ATResponse SendAndWait(string command)
        {
            ATResponse result = null;
            using (var done = new ManualResetEvent(false))
            {
                SendCommand(command, response =>
                {
                    result = response;
                    try { done.Set(); } catch (ObjectDisposedException) { }
                });
                done.WaitOne(Timeout);
            }

            return result;
        }
    }
}

namespace NORRIRA.Equipment.Quavilor
{
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Framework;

    // The serial port of the phone's AT and diagnostic interfaces.
    public class QuavilorSerialPortLayer : SerialPortLayer
    {
        public QuavilorSerialPortLayer(string portName, BaudRate baudRate)
            : base(portName, baudRate)
        {
        }

        public QuavilorSerialPortLayer(string portName, int baudRate)
            : base(portName, (BaudRate)baudRate)
        {
        }
    }
}
