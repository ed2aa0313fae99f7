/*
 * Decodes an SDP body into audio (VoIP) and video session descriptions. TryParse feeds each line
 * to a private ParserContext, which picks out media lines and rtpmap attributes by their leading
 * type and hands each to a handler. Media lines create sessions that hold ports and payload type
 * numbers, while rtpmap lines fill maps in the context from payload type to codec and clock rate.
 * The context passes those maps to every partial session only when its session lists are read, so
 * rtpmap lines may come before or after the media lines they describe. The results are copied into
 * the payload, whose properties expose read-only views and defaults taken from the first session.
 */
namespace NORRIRA.Decoder.Messages.Sip.Sdp
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Business;
    using System.Text.RegularExpressions;
    using System.IO;

    /// <summary>
    ///     Holds decoded data from SDP session description.
    /// </summary>
    public class SdpPayload
    {
        internal const string SdpContentType = "application/sdp";
        /// <summary>
        /// Set through the object initializer in TryParse to copies of the context's lists, so
        /// later changes to those lists cannot alter this payload.
        /// </summary>
        private List<VoipSession> audioSessions;
        private List<VideoSession> videoSessions;

        //Transports for audio codecs.
        private static readonly Dictionary<string, AudioCodecType> RtpAvpAudioCodecLookup;
        //Transports for video codecs.
        private static readonly Dictionary<string, VideoCodecType> RtpAvpfVideoCodecLookup;

        /// <summary>
        ///     Gets a read only list with information about media streams.
        /// </summary>
        public ReadOnlyCollection<VoipSession> VoipSessions
        {
            get
            {
                // AsReadOnly wraps the list without copying it, so callers get a view they cannot
                // modify.
                return this.audioSessions.AsReadOnly();
            }
        }

        /// <summary>
        ///     Gets a value indicating the default codec a voip call is using, or null if no voip call exists.
        /// </summary>
        public AudioCodecType? DefaultVoipCodec
        {
            get
            {
                // Both counts are checked so that indexing [0] cannot throw. When a session with
                // formats exists, the result is the codec of the first format of the first audio
                // session.
                if (audioSessions.Count < 1 || audioSessions[0].AudioFormats.Count < 1)
                    return null;

                return (AudioCodecType?)this.audioSessions[0].AudioFormats[0].Codec;
            }
        }

        /// <summary>
        ///     Gets a value indicating the default RTP/RTCP ports a voip call is using, or null if no voip call exists.
        /// </summary>
        public ReadOnlyCollection<RtpRtcpPortPair> DefaultAudioSessionPorts
        {
            get
            {
                // When there is no audio session, an empty read-only list is returned rather than
                // null, so callers can enumerate the result without a null check.
                return (this.audioSessions.Count < 1) ? new List<RtpRtcpPortPair>().AsReadOnly() : this.audioSessions[0].Ports;
            }
        }

        /// <summary>
        ///     Gets list of video session info.
        /// </summary>
        public ReadOnlyCollection<VideoSession> VideoSessions
        {
            get
            {
                return this.videoSessions.AsReadOnly();
            }
        }

        /// <summary>
        ///     Gets a list of RTP/RTPC ports pairs for all video sessions.
        /// </summary>
        public ReadOnlyCollection<RtpRtcpPortPair> VideoSessionPorts
        {
            get
            {
                // Builds a fresh list on each read by appending each video session's ports in
                // session order. With no video sessions the result is empty.
                List<RtpRtcpPortPair> ports = new List<RtpRtcpPortPair>();
                foreach (var session in this.videoSessions)
                {
                    ports.AddRange(session.Ports);
                }

                return ports.AsReadOnly();
            }
        }

        internal static bool TryParse(string payload, out SdpPayload result)
        {
            // Preconditions
            if (string.IsNullOrEmpty(payload))
            {
                // Null or empty input fails at once with a null result. Any other text succeeds,
                // even when no line yields a session, and then both lists are empty.
                result = null;
                return false;
            }

            // Logic

            // Wrap in a using to ensure it is always disposed
            using (TextReader reader = new StringReader(payload))
            {
                SdpPayload.ParserContext parserContext = new SdpPayload.ParserContext();
                string line;
                // StringReader.ReadLine splits on \r, \n or \r\n, so bodies with any of these line
                // endings are handled. Lines are processed in their original order.
                while (null != (line = reader.ReadLine()))
                {
                    parserContext.OnLine(line);
                }

                // Reading VoipSessions and VideoSessions runs the context's BuildResult, so the
                // codec and rate maps are applied here, after every line has been seen.
                result = new SdpPayload
                {
                    // Need to create new lists to avoid exposing mutable lists to outside.
                    audioSessions = new List<VoipSession>(parserContext.VoipSessions),
                    videoSessions = new List<VideoSession>(parserContext.VideoSessions)
                };
            }

            // Result
            return true;
        }

        /// <summary>
        /// Private, so instances come only from TryParse. The empty lists mean the fields are never
        /// null before the initializer replaces them.
        /// </summary>
        private SdpPayload()
        {
            audioSessions = new List<VoipSession>();
            videoSessions = new List<VideoSession>();
        }

        static SdpPayload()
        {
            // Keys are compared case-sensitively against the Codec group of an rtpmap line. Each
            // audio name that RtpMapRegex allows has an entry here.
            RtpAvpAudioCodecLookup = new Dictionary<string, AudioCodecType>
            {
                { "PCMU", AudioCodecType.Pcmu },
                { "PCMA", AudioCodecType.Pcma },
                { "AMR", AudioCodecType.Amr },
                { "EVRC", AudioCodecType.Evrc },
                { "EVRCB", AudioCodecType.EvrcB },
                { "EVRCWB", AudioCodecType.EvrcWb }
            };

            // RtpMapRegex accepts any H2 followed by two digits, but only these three names
            // resolve. An rtpmap such as "96 H265/90000" matches the regex yet is ignored by
            // OnRtpMap.
            RtpAvpfVideoCodecLookup = new Dictionary<string, VideoCodecType>
            {
                { "H264", VideoCodecType.H264 },
                { "H261", VideoCodecType.H261 },
                { "H263", VideoCodecType.H263 }
            };
        }

        /// <summary>
        /// Accumulates state across the lines of one payload: partial sessions from media lines,
        /// payload type maps from rtpmap lines, and the resolved lists built from both.
        /// </summary>
        private class ParserContext
        {
            private const string RtpAvpProtocolName = "RTP/AVP";
            private const string RtpAvpfProtocolName = "RTP/AVPF";
            private static readonly Regex SdpLineRegex;
            // Format according to RFC 4566 "m="audio" port ["/" integer] SPACE proto 1*(SPACE fmt)"
            private static readonly Regex AudioRegex;
            // Format according to RFC 4566 "m="video" port ["/" integer] SPACE proto 1*(SPACE fmt)"
            private static readonly Regex VideoRegex;
            // Format according to RFC 4566. "a=rtpmap:" format SPACE encoding_name "/" clock_rate SPACE encoding_parameters"
            private static readonly Regex RtpMapRegex;
            private static readonly Dictionary<string, Action<ParserContext, string>> FieldActions;
            /// <summary>
            /// True when lines have added sessions or mappings since the last BuildResult. It
            /// starts true so the first read builds the lists even from a body with no media lines.
            /// </summary>
            private bool dirty;

            /// <summary>
            /// Holds sessions as the media lines create them. BuildResult resolves these and copies
            /// the references into voipSessions, which is the list callers read.
            /// </summary>
            private readonly List<VoipSession> partialVoipSessions;
            private readonly List<VoipSession> voipSessions;

            private readonly List<VideoSession> partialVideoSessions;
            private readonly List<VideoSession> videoSessions;

            /// <summary>
            /// Keyed by the payload type number of an rtpmap line. A later rtpmap for the same
            /// number overwrites the earlier codec and rate.
            /// </summary>
            private readonly Dictionary<int, AudioCodecType> audioCodecFormats;
            private readonly Dictionary<int, int> audioCodecRates;

            private readonly Dictionary<int, VideoCodecType> videoCodecFormats;
            private readonly Dictionary<int, int> videoCodecRates;

            /// <summary>
            /// Gets all voip sessions that has been identified.
            /// </summary>
            public ReadOnlyCollection<VoipSession> VoipSessions
            {
                get
                {
                    BuildResult();
                    return this.voipSessions.AsReadOnly();
                }
            }

            /// <summary>
            /// Gets all video sessions that has been identified.
            /// </summary>
            public ReadOnlyCollection<VideoSession> VideoSessions
            {
                get
                {
                    BuildResult();
                    return this.videoSessions.AsReadOnly();
                }
            }

            static ParserContext()
            {
                // Type is one lowercase letter and '=', plus an optional audio, video or rtpmap
                // word. One optional space or colon is dropped before Content. For "m=audio 49170
                // RTP/AVP 0", Type is "m=audio" and Content is "49170 RTP/AVP 0". For "a=rtpmap:0
                // PCMU/8000", Type is "a=rtpmap" and Content is "0 PCMU/8000".
                SdpLineRegex = new Regex(@"^(?<Type>[a-z]=(?:audio|video|rtpmap)?)[ :]?(?<Content>.*)$");
                // Port takes one to five digits, and PortCount takes an optional one or two digits
                // after a slash. The lookahead requires a space followed by RTP/AVP or RTP/AVPF,
                // which Protocol then captures, followed by a numeric payload type. For "49170/2
                // RTP/AVP 0", Port is 49170, PortCount is 2 and Protocol is RTP/AVP.
                AudioRegex = new Regex(@"(^(?<Port>\d{1,5})(?:/(?<PortCount>\d{1,2}))?(?=\s(RTP/AV(P|PF)))(\s(?<Protocol>RTP/AVP(F)?))(?:\s(?<PayloadType>\d+)))+");

                // Identical to AudioRegex. Audio and video differ in how OnAudio and OnVideo treat
                // the match, not in the pattern.
                VideoRegex = new Regex(@"(^(?<Port>\d{1,5})(?:/(?<PortCount>\d{1,2}))?(?=\s(RTP/AV(P|PF)))(\s(?<Protocol>RTP/AVP(F)?))(?:\s(?<PayloadType>\d+)))+");

                // For "0 PCMU/8000", PayloadType is 0, Codec is PCMU and FormatRate is 8000. The
                // codec must be one of the listed audio names or H2 followed by two digits.
                RtpMapRegex = new Regex(@"^((?<PayloadType>\d+) (?<Codec>H2\d{2})/(?<FormatRate>\d+))|((?<PayloadType>\d+) (?<Codec>PCMU|PCMA|AMR|EVRC|EVRCB|EVRCWB)/(?<FormatRate>\d+))$");

                // Dispatch table from the Type group of SdpLineRegex to a handler. A line whose
                // Type is not a key here is ignored.
                FieldActions = new Dictionary<string, Action<ParserContext, string>>
                {
                    { SdpSignature.AudioSignature, OnAudio },
                    { SdpSignature.RtpMapField, OnRtpMap },
                    { SdpSignature.VideoSignature, OnVideo }
                 };
            }

            /// <summary>
            /// Initializes new instance of ParserContext.
            /// </summary>
            public ParserContext()
            {
                this.dirty = true;
                this.partialVoipSessions = new List<VoipSession>();
                this.voipSessions = new List<VoipSession>();

                this.partialVideoSessions = new List<VideoSession>();
                this.videoSessions = new List<VideoSession>();

                this.audioCodecFormats = new Dictionary<int, AudioCodecType>();
                this.audioCodecRates = new Dictionary<int, int>();

                this.videoCodecFormats = new Dictionary<int, VideoCodecType>();
                this.videoCodecRates = new Dictionary<int, int>();
            }

            /// <summary>
            /// Implements the parser logic for each single line.
            /// </summary>
            /// <param name="line"></param>
            public void OnLine(string line)
            {
                // Lines that don't fit SdpLineRegex, or whose type has no handler, are skipped
                // silently, so unknown SDP fields never fail the parse.
                Match lineMatch = SdpLineRegex.Match(line);
                if (lineMatch.Success)
                {
                    Action<ParserContext, string> match;
                    if (FieldActions.TryGetValue(lineMatch.Groups["Type"].Value, out match))
                    {
                        match(this, lineMatch.Groups["Content"].Value);
                    }
                }
            }

            private void BuildResult()
            {
                // Returning early when nothing has changed lets VoipSessions and VideoSessions
                // each call this without resolving the sessions twice.
                if (!this.dirty)
                {
                    return;
                }

                // Clearing first makes a rebuild replace, rather than append to, the lists from an
                // earlier build.
                this.voipSessions.Clear();
                this.videoSessions.Clear();

                foreach (VoipSession session in this.partialVoipSessions)
                {
                    // Each partial session receives the full payload type maps gathered from all
                    // rtpmap lines, whatever order those lines came in.
                    session.ResolveAudioFormatCodecs(this.audioCodecFormats);
                    session.ResolveAudioFormatRates(this.audioCodecRates);
                    this.voipSessions.Add(session);
                }

                foreach (var session in this.partialVideoSessions)
                {
                    session.ResolveVideoFormatCodecs(this.videoCodecFormats);
                    session.ResolveVideoFormatRates(this.videoCodecRates);
                    this.videoSessions.Add(session);
                }

                this.dirty = false;
            }

            //MediaDescription - audio, port
            //http://tools.ietf.org/html/rfc4566#section-5.14
            private static void OnAudio(ParserContext context, string content)
            {
                Match m = AudioRegex.Match(content);

                if (m.Success)
                {
                    VoipSession session = new VoipSession();

                    Group audioPortGroup = m.Groups["Port"];
                    ushort audioPortNumber;

                    // Check if this content actually contained any audio port information.
                    if (!audioPortGroup.Success || !ushort.TryParse(audioPortGroup.Value, out audioPortNumber))
                    {
                        // A port above 65535, such as 70000, passes the five-digit regex but fails
                        // ushort parsing, so the whole media line is dropped.
                        return;
                    }

                    // Is clock count defined?
                    Group audioPortInterval = m.Groups["PortCount"];
                    ushort audioPortCount;

                    if (!audioPortInterval.Success || !ushort.TryParse(audioPortInterval.Value, out audioPortCount))
                    {
                        // When there is no /count suffix, or it doesn't parse, one port pair is
                        // assumed.
                        audioPortCount = 1;
                    }

                    // Ports are added before the protocol check, but a session that returns early
                    // below is never stored, so those ports are discarded.
                    session.AddPairedRtpRtcpOverUdpPorts(audioPortNumber, audioPortCount);

                    // Is the transport protocol RTP/AVP?
                    if (m.Groups["Protocol"].Value != RtpAvpProtocolName)
                    {
                        // Audio accepts only plain RTP/AVP, so an RTP/AVPF audio line produces no
                        // session.
                        return;
                    }

                    foreach (Capture capture in m.Groups["PayloadType"].Captures)
                    {
                        int payloadType;
                        if (int.TryParse(capture.Value, out payloadType))
                        {
                            session.AddUnresolvedPayloadType(payloadType);
                            // The session is stored only when a payload type parses, so a media
                            // line with no numeric payload type leaves nothing behind. Setting
                            // dirty forces the next read to rebuild.
                            context.partialVoipSessions.Add(session);
                            context.dirty = true;
                        }
                    }
                }
            }

            //MediaDescription - video, port
            //http://tools.ietf.org/html/rfc4566#section-5.14
            private static void OnVideo(ParserContext context, string content)
            {
                // Convert line content to a regular expression match.
                Match m = VideoRegex.Match(content);
                if (m.Success)
                {
                    VideoSession session = new VideoSession();
                    Group port = m.Groups["Port"];
                    if (port.Success)
                    {
                        ushort portNumber;
                        if (ushort.TryParse(port.Value, out portNumber))
                        {
                            // clock holds the port count. It defaults to one and falls back to one
                            // when the count doesn't parse.
                            ushort clock = 1;
                            Group clockGroup = m.Groups["PortCount"];
                            if (clockGroup.Success)
                            {
                                if (!ushort.TryParse(clockGroup.Value, out clock))
                                {
                                    clock = 1;
                                }
                            }

                            // Add port and interval in clock count from current position.
                            session.AddPairedRtpRtcpOverUdpPorts(portNumber, clock);
                            string transport = m.Groups["Protocol"].Value;
                            // Unlike audio, video accepts both RTP/AVP and RTP/AVPF.
                            if (transport == RtpAvpProtocolName || transport == RtpAvpfProtocolName)
                            {
                                Group payloadType = m.Groups["PayloadType"];
                                if (payloadType.Success)
                                {
                                    int payload;
                                    foreach (Capture c in payloadType.Captures)
                                    {
                                        if (int.TryParse(c.Value, out payload))
                                        {
                                            session.AddUnresolvedPayloadType(payload);
                                            // As with audio, the session joins
                                            // partialVideoSessions only when a payload type
                                            // parses.
                                            context.partialVideoSessions.Add(session);
                                            context.dirty = true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            //Attibuted RTP mapping - audio and video, codecs
            //http://tools.ietf.org/html/rfc4566#section-6
            private static void OnRtpMap(ParserContext context, string content)
            {
                Match lineMatch = RtpMapRegex.Match(content);
                if (lineMatch.Success)
                {
                    int rate;
                    int payloadType;
                    // Both numbers must parse as int, so a rate too large for int drops the line.
                    if (int.TryParse(lineMatch.Groups["PayloadType"].Value, out payloadType) &&
                        int.TryParse(lineMatch.Groups["FormatRate"].Value, out rate))
                    {
                        AudioCodecType audioType;
                        // Audio names are tried first and return at once, so each rtpmap line
                        // fills at most one of the two pairs of maps.
                        if (RtpAvpAudioCodecLookup.TryGetValue(lineMatch.Groups["Codec"].Value, out audioType))
                        {
                            context.audioCodecFormats[payloadType] = audioType;
                            context.audioCodecRates[payloadType] = rate;
                            context.dirty = true;
                            return;
                        }

                        VideoCodecType videoType;
                        if (RtpAvpfVideoCodecLookup.TryGetValue(lineMatch.Groups["Codec"].Value, out videoType))
                        {
                            // Video mappings go to separate maps, so audio and video sessions each
                            // resolve payload types only against their own kind of codec.
                            context.videoCodecFormats[payloadType] = videoType;
                            context.videoCodecRates[payloadType] = rate;
                            context.dirty = true;
                        }
                    }
                }
            }
        }
    }
}
