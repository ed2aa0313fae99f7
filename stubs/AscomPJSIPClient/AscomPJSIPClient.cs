// Stand-in for the vendor's PJSIP client (BeldeNix.AscomPJSIPClient, a native SIP/audio engine wrapper), which is not
// on this machine. It speaks plain SIP over UDP from the settings' SIP port: REGISTER (and its removal) to the
// registrar, INVITE/ACK/BYE for a call, and answers an incoming INVITE; the registrar's and the far end's answers
// come back through the engine's callbacks (account state: the response code, -1 once unregistered; call state: the
// call's state and the last response code). It has no media: audio, codecs and recording are kept as set.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace BeldeNix
{
    public sealed class AscomPJSIPClient
    {
        private static readonly AscomPJSIPClient instance = new AscomPJSIPClient();
        private readonly object sync = new object();
        private ClientSettings settings = new ClientSettings();
        private UdpClient socket;
        private IPEndPoint registrar;
        private string user = string.Empty;
        private string domain = string.Empty;
        private string callId;
        private string pendingInvite;
        private IPEndPoint pendingFrom;
        private IPEndPoint callPeer;
        private bool unregistering;
        private int cseq;

        public static AscomPJSIPClient Instance
        {
            get { return instance; }
        }

        public event DAccountStateChanged AccountStateChanged;
        public event DIncomingCallNotification IncomingCallNotification;
        public event DCallStateRefresh CallStateRefresh;
        public event DTrace Trace;
        public event DJitterBufferInfo JitterBufferInfo;
        public event DConversationRecordingFinished ConversationRecordingFinished;
        public event DSentenceRecordingFinished SentenceRecordingFinished;

        /// <summary>The codec set for the next call and its rate (bps; -1: the codec's own).</summary>
        public string Codec { get; private set; }
        public int CodecRate { get; private set; }

        /// <summary>The files set to play in a call and the longest play length; the feedback delay last given.</summary>
        public IList<string> PlayFiles { get; private set; }
        public int MaxPlayFileLength { get; private set; }
        public int FeedbackDelay { get; private set; }

        public bool UseSettings(ClientSettings clientSettings)
        {
            if (clientSettings == null)
                return false;
            lock (sync)
            {
                settings = clientSettings;
                if (socket != null)
                    socket.Close();
                socket = new UdpClient(new IPEndPoint(IPAddress.Any, settings.SIPPort));
                new Thread(Receive) { IsBackground = true, Name = "PJSIP stand-in" }.Start(socket);
            }
            return true;
        }

        public ReturnValue Register(string userName, string password, string domainAddress, string proxyAddress, string audioDevice)
        {
            lock (sync)
            {
                if (socket == null)
                    return ReturnValue.INITIALIZE_ERROR;
                IPEndPoint target = Resolve(string.IsNullOrEmpty(proxyAddress) ? domainAddress : proxyAddress);
                if (target == null)
                    return ReturnValue.REGISTER_ERROR;
                registrar = target;
                user = userName ?? string.Empty;
                domain = domainAddress ?? string.Empty;
                unregistering = false;
                SendRegister(settings.RegisterExpires);
            }
            return ReturnValue.OK;
        }

        public void UnRegister()
        {
            lock (sync)
            {
                if (socket == null || registrar == null)
                    return;
                unregistering = true;
                SendRegister(0);
            }
        }

        public bool Dial(string number)
        {
            lock (sync)
            {
                if (socket == null || registrar == null || string.IsNullOrEmpty(number))
                    return false;
                callId = Guid.NewGuid().ToString("N");
                callPeer = registrar;
                Send(registrar, Request("INVITE", "sip:" + number + "@" + Host(domain), ++cseq, callId, string.Empty));
            }
            RaiseCallState(EStateId.CONNECTING, 0);
            return true;
        }

        public bool Answer()
        {
            string invite;
            IPEndPoint from;
            lock (sync)
            {
                invite = pendingInvite;
                from = pendingFrom;
                pendingInvite = null;
                if (invite == null || socket == null)
                    return false;
                callPeer = from;
                Send(from, Response(invite, 200, "OK"));
            }
            RaiseCallState(EStateId.ACTIVE, 200);
            return true;
        }

        public void Hangup()
        {
            lock (sync)
            {
                if (socket == null || callId == null || callPeer == null)
                    return;
                Send(callPeer, Request("BYE", "sip:" + Host(domain), ++cseq, callId, string.Empty));
                callId = null;
            }
            RaiseCallState(EStateId.TERMINATED, 0);
        }

        public void SetSpecificCodec(string codec, int rate)
        {
            Codec = codec;
            CodecRate = rate;
        }

        public ReturnValue InitAudio(IList<string> playFiles, int maxPlayFileLength)
        {
            PlayFiles = playFiles;
            MaxPlayFileLength = maxPlayFileLength;
            return ReturnValue.OK;
        }

        public ReturnValue TerminateAudio()
        {
            PlayFiles = null;
            return ReturnValue.OK;
        }

        public void DelayFeedback(int delay)
        {
            FeedbackDelay = delay;
        }

        private void SendRegister(int expires)
        {
            string headers = "Expires: " + expires.ToString(CultureInfo.InvariantCulture) + "\r\n";
            Send(registrar, Request("REGISTER", "sip:" + Host(domain), ++cseq, Guid.NewGuid().ToString("N"), headers));
        }

        private string Request(string method, string uri, int sequence, string call, string headers)
        {
            var local = (IPEndPoint)socket.Client.LocalEndPoint;
            var text = new StringBuilder();
            text.Append(method).Append(' ').Append(uri).Append(" SIP/2.0\r\n");
            text.Append("Via: SIP/2.0/UDP ").Append(Host(domain)).Append(':').Append(local.Port).Append(";branch=z9hG4bK").Append(Guid.NewGuid().ToString("N")).Append("\r\n");
            text.Append("From: <sip:").Append(user).Append('@').Append(Host(domain)).Append(">;tag=").Append(sequence).Append("\r\n");
            text.Append("To: <").Append(method == "REGISTER" ? "sip:" + user + "@" + Host(domain) : uri).Append(">\r\n");
            text.Append("Call-ID: ").Append(call).Append("\r\n");
            text.Append("CSeq: ").Append(sequence).Append(' ').Append(method).Append("\r\n");
            text.Append("Contact: <sip:").Append(user).Append('@').Append(Host(domain)).Append(':').Append(local.Port).Append(">\r\n");
            text.Append(headers);
            text.Append("Content-Length: 0\r\n\r\n");
            return text.ToString();
        }

        private static string Response(string request, int code, string reason)
        {
            var text = new StringBuilder("SIP/2.0 " + code.ToString(CultureInfo.InvariantCulture) + " " + reason + "\r\n");
            foreach (string line in request.Split(new[] { "\r\n" }, StringSplitOptions.None))
            {
                if (line.StartsWith("Via:", StringComparison.OrdinalIgnoreCase) || line.StartsWith("From:", StringComparison.OrdinalIgnoreCase) ||
                    line.StartsWith("To:", StringComparison.OrdinalIgnoreCase) || line.StartsWith("Call-ID:", StringComparison.OrdinalIgnoreCase) ||
                    line.StartsWith("CSeq:", StringComparison.OrdinalIgnoreCase))
                    text.Append(line).Append("\r\n");
            }
            text.Append("Content-Length: 0\r\n\r\n");
            return text.ToString();
        }

        private void Receive(object state)
        {
            var udp = (UdpClient)state;
            while (true)
            {
                IPEndPoint from = null;
                byte[] datagram;
                try
                {
                    datagram = udp.Receive(ref from);
                }
                catch (SocketException) { return; }
                catch (ObjectDisposedException) { return; }
                string message = Encoding.ASCII.GetString(datagram);
                Trace?.Invoke(message);
                if (message.StartsWith("SIP/2.0 ", StringComparison.Ordinal))
                    OnResponse(message);
                else
                    OnRequest(message, from);
            }
        }

        private void OnResponse(string message)
        {
            int code;
            if (!int.TryParse(message.Substring(8, 3), NumberStyles.Integer, CultureInfo.InvariantCulture, out code))
                return;
            string method = Header(message, "CSeq");
            method = method.Substring(method.IndexOf(' ') + 1).Trim();
            if (method == "REGISTER")
            {
                if (code < 200)
                    return;
                bool wasUnregistering;
                lock (sync) wasUnregistering = unregistering;
                AccountStateChanged?.Invoke(wasUnregistering && code == 200 ? -1 : code);
            }
            else if (method == "INVITE")
            {
                if (code == 180 || code == 183)
                    RaiseCallState(EStateId.ALERTING, code);
                else if (code >= 200 && code < 300)
                {
                    lock (sync)
                    {
                        if (callPeer != null && callId != null)
                            Send(callPeer, Request("ACK", "sip:" + Host(domain), cseq, callId, string.Empty));
                    }
                    RaiseCallState(EStateId.ACTIVE, code);
                }
                else if (code >= 300)
                {
                    lock (sync) callId = null;
                    RaiseCallState(EStateId.TERMINATED, code);
                }
            }
        }

        private void OnRequest(string message, IPEndPoint from)
        {
            if (message.StartsWith("INVITE ", StringComparison.Ordinal))
            {
                lock (sync)
                {
                    pendingInvite = message;
                    pendingFrom = from;
                    callId = Header(message, "Call-ID");
                    Send(from, Response(message, 180, "Ringing"));
                }
                IncomingCallNotification?.Invoke();
                RaiseCallState(EStateId.INCOMING, 0);
            }
            else if (message.StartsWith("BYE ", StringComparison.Ordinal))
            {
                lock (sync)
                {
                    Send(from, Response(message, 200, "OK"));
                    callId = null;
                }
                RaiseCallState(EStateId.TERMINATED, 0);
            }
        }

        private void RaiseCallState(EStateId state, int lastStatus)
        {
            CallStateRefresh?.Invoke(state, lastStatus);
        }

        private void Send(IPEndPoint target, string message)
        {
            byte[] datagram = Encoding.ASCII.GetBytes(message);
            socket.Send(datagram, datagram.Length, target);
        }

        private static string Header(string message, string name)
        {
            foreach (string line in message.Split(new[] { "\r\n" }, StringSplitOptions.None))
            {
                if (line.StartsWith(name + ":", StringComparison.OrdinalIgnoreCase))
                    return line.Substring(name.Length + 1).Trim();
            }
            return string.Empty;
        }

        private static string Host(string address)
        {
            if (string.IsNullOrEmpty(address))
                return string.Empty;
            int colon = address.LastIndexOf(':');
            return colon > 0 ? address.Substring(0, colon) : address;
        }

        // "host" or "host:port" (5060 when none).
        private static IPEndPoint Resolve(string address)
        {
            if (string.IsNullOrEmpty(address))
                return null;
            int port = 5060;
            string host = address;
            int colon = address.LastIndexOf(':');
            if (colon > 0 && int.TryParse(address.Substring(colon + 1), NumberStyles.Integer, CultureInfo.InvariantCulture, out port))
                host = address.Substring(0, colon);
            else
                port = 5060;
            IPAddress ip;
            if (!IPAddress.TryParse(host, out ip))
            {
                try { ip = Array.Find(Dns.GetHostAddresses(host), a => a.AddressFamily == AddressFamily.InterNetwork); }
                catch (SocketException) { return null; }
            }
            return ip == null ? null : new IPEndPoint(ip, port);
        }
    }
}
