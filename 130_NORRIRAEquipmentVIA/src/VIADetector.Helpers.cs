using System;
using System.ComponentModel;
using System.Text;
using Microsoft.Ccr.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.VIA
{
    // The half of the VIA detector that stood nowhere, written from its calls in OnDetect.
    public partial class VIADetector
    {
        /// <summary>
        /// The synchronizer the detector hands the AT port it opens (none: the replies come through CCR ports).
        /// </summary>
        protected ISynchronizeInvoke Synchronizer { get; set; }

        /// <summary>
        /// Hands a phone's reply on: an ERROR or +CME/+CMS ERROR reply (its code) to <paramref name="error"/>, any other
        /// reply (its text) to <paramref name="ok"/>.
        /// </summary>
        private static void arbitrate(string response, Handler<string> ok, Handler<string> error)
        {
            string text = (response ?? string.Empty).Trim();
            int cme = text.IndexOf("ERROR", StringComparison.Ordinal);
            if (cme >= 0)
            {
                int colon = text.IndexOf(':', cme);
                error(colon >= 0 ? text.Substring(colon + 1).Trim() : text);
            }
            else
            {
                ok(text);
            }
        }
    }

    /// <summary>
    /// The names of the channels the device inventory gives a VIA phone (written from the detector's calls; the names
    /// are guesses: the tokens' own names).
    /// </summary>
    internal enum Tokens
    {
        AtToken,
        DataToken,
        VoiceAndVideoToken
    }

    /// <summary>
    /// The detector's warnings to the user, traced under detection (written from its calls; it stood nowhere).
    /// </summary>
    internal static class ScreenTrace
    {
        internal static void Warning(string format, params object[] args)
        {
            Tracer.Write(TraceCategory.DetectionImportant, TraceEventType.Warning, format, args);
        }
    }

    /// <summary>
    /// The AT exchange the detector makes over a serial port layer (written from its calls; it stood nowhere).
    /// </summary>
    internal static class SerialPortLayerCommands
    {
        private const int DefaultTimeout = 1000;

        /// <summary>
        /// Sends <paramref name="command"/> and posts the reply's text, the lines between the echo and the final
        /// result, (or the error line) to the result port's first port; if no final result comes within
        /// <paramref name="timeout"/> milliseconds, a <see cref="TimeoutException"/> to its second.
        /// </summary>
        internal static PortSet<string, Exception> SendCommand(this SerialPortLayer portLayer, string command, int timeout = DefaultTimeout)
        {
            var result = new PortSet<string, Exception>();
            var reply = new StringBuilder();
            object done = null;
            EventHandler<DataReceivedEventArgs> received = null;
            received = (sender, args) =>
            {
                lock (reply)
                {
                    if (done != null)
                        return;
                    reply.Append(Encoding.ASCII.GetString(args.Data, 0, args.Count));
                    string text = reply.ToString();
                    string body = FinalReply(text, command);
                    if (body != null)
                    {
                        done = body;
                        portLayer.DataReceived -= received;
                        result.Post(body);
                    }
                }
            };
            portLayer.DataReceived += received;
            System.Threading.Timer timer = null;
            timer = new System.Threading.Timer(state =>
            {
                lock (reply)
                {
                    timer.Dispose();
                    if (done != null)
                        return;
                    done = string.Empty;
                    portLayer.DataReceived -= received;
                    result.Post(new TimeoutException(command));
                }
            }, null, System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
            portLayer.Write(command + "\r");
            timer.Change(timeout, System.Threading.Timeout.Infinite);
            return result;
        }

        // The reply's text once its final result has come (OK: the body; ERROR: the error line), else null.
        private static string FinalReply(string text, string command)
        {
            var lines = text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            var body = new StringBuilder();
            foreach (string line in lines)
            {
                string trimmed = line.Trim();
                if (trimmed == "OK")
                    return body.ToString();
                if (trimmed == "ERROR" || trimmed.StartsWith("+CME ERROR", StringComparison.Ordinal) || trimmed.StartsWith("+CMS ERROR", StringComparison.Ordinal))
                    return trimmed;
                if (trimmed.Length == 0 || trimmed == command)
                    continue;
                if (body.Length > 0)
                    body.Append(' ');
                // The reply's prefix (+CNUM: ...) is left out: the text after it is the answer.
                int colon = trimmed.StartsWith("+", StringComparison.Ordinal) ? trimmed.IndexOf(':') : -1;
                body.Append(colon >= 0 ? trimmed.Substring(colon + 1).Trim() : trimmed);
            }
            return null;
        }
    }
}
