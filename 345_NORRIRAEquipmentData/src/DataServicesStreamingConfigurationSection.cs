/*
 * Exposes the streaming-measurement settings from the dataServicesStreamingConfiguration section
 * as typed, read-only properties, each backed by a named configuration attribute with a built-in
 * default. Callers get an instance through CreateConfigurationSection, which asks the Enterprise
 * Library configuration source for the section and falls back to a fresh instance when it is
 * absent, so the properties still yield their defaults. Most defaults are newline-separated lists
 * of alternative regular expressions or content types for request lines, response status lines,
 * container signatures and URLs. The rest are quality labels, status message texts and one boolean
 * flag.
 */
#region

using System.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

#endregion

namespace NORRIRA.Equipment.Data
{
    /// <summary>
    /// Deriving from SerializableConfigurationSection makes this a System.Configuration section
    /// that the Enterprise Library configuration source can return from GetSection.
    /// </summary>
    internal sealed class DataServicesStreamingConfigurationSection : SerializableConfigurationSection
    {
        #region Member variables

        /// <summary>
        /// Exact name the section must carry in the configuration file, since
        /// CreateConfigurationSection looks it up by this string.
        /// </summary>
        private const string SectionName = "dataServicesStreamingConfiguration";
        /// <summary>
        /// Each Settings constant is an attribute name in the configuration element, and the same
        /// constant must be used in its ConfigurationProperty attribute and in the getter's indexer
        /// call so that both refer to one entry.
        /// </summary>
        private const string SettingsTcpStreamingActionScriptVersion = "tcpStreamingActionScriptVersion";
        private const string SettingsTcpStreamingHdVideoQuality = "hdStreamingVideoQuality";
        private const string SettingsTcpStreamingDefaultVideoQuality = "defaultStreamingVideoQuality";
        private const string SettingsTcpStreamingStreamingRequestPattern = "tcpStreamingStreamingRequestPattern";
        private const string SettingsTcpStreamingPlayerRequestPattern = "tcpStreamingPlayerRequestPattern";
        private const string SettingsTcpStreamingVideoRequestPattern = "tcpStreamingVideoRequestPattern";
        private const string SettingsTcpStreamingResponsePattern = "tcpStreamingResponsePattern";
        private const string SettingsTcpStreamingFlvMetaDataPattern = "tcpStreamingFlvMetaDataPattern";
        private const string SettingsTcpStreamingMp4MetaDataPattern = "tcpStreamingMp4MetaDataPattern";
        private const string SettingsTcpStreamingUnsupportedMetaDataPattern = "tcpStreamingUnsupportedMetaDataPattern";
        private const string SettingsTcpStreamingStreamingResponseContentType = "tcpStreamingPlayerResponseContentType";
        private const string SettingsTcpStreamingPlayerResponseContentType = "tcpStreamingPlayerResponseContentType";
        private const string SettingsTcpStreamingVideoResponseContentType = "tcpStreamingVideoResponseContentType";
        private const string SettingsTcpStreamingUrlPattern = "tcpStreamingUrlPattern";

        #region URL Pattern for Mobile Platform

        /// <summary>
        /// Each line pairs a label and a regular expression separated by a vertical bar, and the
        /// expression captures the video identifier in the named group VideoName. Forms ending in
        /// an ampersand or question mark stop the capture at that delimiter, while bare forms take
        /// everything after the prefix: for a URL ending in v=abc&amp;t=5 the first line yields
        /// abc, but the second yields abc&amp;t=5.
        /// </summary>
        private const string PatternTcpStreamingUrlPattern =
            "YOUTUBE|http\\:\\/\\/www\\.youtube\\.com\\/.*v\\=(?<VideoName>.+)\\&.*\n" +
            "YOUTUBE|http\\:\\/\\/www\\.youtube\\.com\\/.*v\\=(?<VideoName>.+)\n" +
            "YOUTUBE|http\\:\\/\\/www\\.youtube\\.com\\/embed\\/(?<VideoName>.+)\\?.*\n" +
            "YOUTUBE|http\\:\\/\\/www\\.youtube\\.com\\/v\\/(?<VideoName>.+)\\&.+\n" +
            "YOUTUBE|http\\:\\/\\/www\\.youtube\\.com\\/v\\/(?<VideoName>.+)\n" +
            "YOUKU|http\\:\\/\\/v.youku.com\\/v_show\\/id_(?<VideoName>.+)\\.html\n" +
            "MOBILEYOUTUBE|rtsp\\:\\/\\/v\\d\\.cache\\d\\.c\\.youtube\\.com\\/(?<VideoName>.+)\\/0\\/0\\/0\\/video.3gp";

        #endregion

        #region Pattern variables

        /// <summary>
        /// Default request-line patterns, one regular expression per line. Each comes in an
        /// absolute-URI form starting GET http and a path-only form starting GET /, so both proxied
        /// and direct HTTP request lines can match.
        /// </summary>
        private const string PatternTcpStreamingStreamingRequest = "GET http([\\w\\W]+)\\/watch\\?\n" +
                                                                   "GET \\/watch\\?\n" +
                                                                   "GET http([\\w\\W]+)\\/v\\/([\\w\\W]+)\\&autoplay=1([\\w\\W]+)\n" +
                                                                   "GET \\/v\\/([\\w\\W]+)\\&autoplay=1([\\w\\W]+)";

        /// <summary>
        /// The same two forms for player requests, repeated for the yt and yts path prefixes and
        /// for the watch and cps names, giving eight alternatives in all.
        /// </summary>
        private const string PatternTcpStreamingPlayerRequest = "GET http([\\w\\W]+)\\/yt\\/swfbin\\/watch\n" +
                                                                "GET \\/yt\\/swfbin\\/watch\n" +
                                                                "GET http([\\w\\W]+)\\/yt\\/swfbin\\/cps\n" +
                                                                "GET \\/yt\\/swfbin\\/cps\n" +
                                                                "GET http([\\w\\W]+)\\/yts\\/swfbin\\/watch\n" +
                                                                "GET \\/yts\\/swfbin\\/watch\n" +
                                                                "GET http([\\w\\W]+)\\/yts\\/swfbin\\/cps\n" +
                                                                "GET \\/yts\\/swfbin\\/cps";

        /// <summary>
        /// Video data requests, again in absolute-URI and path-only forms.
        /// </summary>
        private const string PatternTcpStreamingVideoRequest = "GET http([\\w\\W]+)\\/videoplayback\\?\n" +
                                                               "GET \\/videoplayback\\?";

        /// <summary>
        /// Status texts accepted on a response line: one success status and the two redirect
        /// statuses 302 and 303.
        /// </summary>
        private const string PatternTcpStreamingResponse = "200 OK\n" +
                                                           "302 Moved Temporarily\n" +
                                                           "303 See Other";

        /// <summary>
        /// The first alternative only detects the onMetaData marker. The second spells out the FLV
        /// metadata property names in a fixed order from duration through bytelength, with
        /// arbitrary content allowed between them.
        /// </summary>
        private const string PatternTcpStreamingFlvMetaData = "onMetaData\n" +
                                                              "onMetaData ([\\w\\W]+)duration <Duration\\w> ([\\w\\W]+)starttime <StartTime\\w> ([\\w\\W]+)totalduration <TotalDuration\\w> ([\\w\\W]+)width <Width\\w> ([\\w\\W]+)" +
                                                              "height <Height\\w> ([\\w\\W]+)videodatarate <VideoDataRate\\w> ([\\w\\W]+)audiodatarate <AudioDataRate\\w> ([\\w\\W]+)" +
                                                              "totaldatarate <TotalDataRate\\w> ([\\w\\W]+)framerate <FrameRate\\w> ([\\w\\W]+)bytelength <ByteLength\\w> ";

        /// <summary>
        /// ftyp followed by the major brand mp42 or isom, the signature at the start of an MP4
        /// file's ftyp box.
        /// </summary>
        private const string PatternTcpStreamingMp4MetaData = "ftypmp42\n" +
                                                              "ftypisom";

        /// <summary>
        /// The dash brand is held in its own setting, apart from the MP4 signatures above, so it
        /// can be recognised as a separate case.
        /// </summary>
        private const string PatternTcpStreamingUnsupportedMetaData = "ftypdash";

        private const string PatternTcpStreamingStreamingResponseContentType = "text/html\n" +
                                                                               "application/x-shockwave-flash";

        private const string PatternTcpStreamingPlayerResponseContentType = "application/x-shockwave-flash";

        /// <summary>
        /// Besides the video types, this list accepts the generic text/plain and
        /// application/octet-stream types as video responses.
        /// </summary>
        private const string PatternTcpStreamingVideoResponseContentType = "video/x-flv\n" +
                                                                           "video/mp4\n" +
                                                                           "text/plain\n" +
                                                                           "application/octet-stream";

        /// <summary>
        /// Default texts for the status messages below. Each can be replaced through the matching
        /// tcpStreaming attribute.
        /// </summary>
        private const string ResultLimitation = "Quality metrics are not available";
        private const string Https = "HTTPS connection";
        private const string InsufficientData = "Insufficient buffered data";
        private const string NotStarted = "Streaming has not started";
        private const string StreamingProtocolNotSupported = "Streaming protocol not supported";
        private const string StreamingMinimizedWhenPlaying = "yes";
        private const string SettingsTcpStreamingResultLimitation = "tcpStreamingResultLimitation";
        private const string SettingsTcpStreamingHttps = "tcpStreamingHttps";
        private const string SettingsTcpStreamingInsufficientData = "tcpStreamingInsufficientData";
        private const string SettingsTcpStreamingNotStarted = "tcpStreamingNotStarted";
        private const string SettingsTcpStreamingProtocolNotSupported = "tcpStreamingProtocolNotSupported";

        /// <summary>
        /// Attribute name for the only non-string setting, a boolean whose default is false.
        /// </summary>
        private const string SettingsShowFlashPlayer = "showFlashPlayer";

        #endregion

        #endregion

        /// <summary>
        /// Returns the configured section or, when the configuration source has no section under
        /// SectionName, a new instance whose properties all report their DefaultValue. The explicit
        /// cast throws InvalidCastException if a section registered under that name is of another
        /// type.
        /// </summary>
        public static DataServicesStreamingConfigurationSection CreateConfigurationSection()
        {
            #region Variables

            IConfigurationSource config = ConfigurationSourceFactory.Create();
            var section = (DataServicesStreamingConfigurationSection)config.GetSection(
                                                                                       SectionName);

            #endregion

            // GetSection yields null when the section is missing. Substituting an empty instance
            // spares callers a null check; TcpStreamingDefaultVideoQuality then returns large.
            section = section ?? new DataServicesStreamingConfigurationSection();

            return section;
        }

        #region Properties

        /// <summary>
        /// The base indexer returns the attribute's DefaultValue when the configuration omits the
        /// entry, and IsRequired = false means that omission is not an error. The getters of the
        /// other string properties work the same way.
        /// </summary>
        [ConfigurationProperty(SettingsTcpStreamingActionScriptVersion, IsRequired = false, DefaultValue = "version=3")]
        internal string TcpStreamingActionScriptVersion
        {
            get { return (string)this[SettingsTcpStreamingActionScriptVersion]; }
        }

        [ConfigurationProperty(SettingsTcpStreamingHdVideoQuality, IsRequired = false, DefaultValue = "hd1080")]
        internal string TcpStreamingHdVideoQuality
        {
            get { return (string)this[SettingsTcpStreamingHdVideoQuality]; }
        }

        [ConfigurationProperty(SettingsTcpStreamingDefaultVideoQuality, IsRequired = false, DefaultValue = "large")]
        internal string TcpStreamingDefaultVideoQuality
        {
            get { return (string)this[SettingsTcpStreamingDefaultVideoQuality]; }
        }

        /// <summary>
        /// The getter returns the raw newline-joined string, here the four request-line
        /// alternatives; nothing in this class splits it into separate expressions.
        /// </summary>
        [ConfigurationProperty(SettingsTcpStreamingStreamingRequestPattern, IsRequired = false, DefaultValue = PatternTcpStreamingStreamingRequest)]
        internal string TcpStreamingStreamingRequestPattern
        {
            get { return (string)this[SettingsTcpStreamingStreamingRequestPattern]; }
        }

        [ConfigurationProperty(SettingsTcpStreamingPlayerRequestPattern, IsRequired = false, DefaultValue = PatternTcpStreamingPlayerRequest)]
        internal string TcpStreamingPlayerRequestPattern
        {
            get { return (string)this[SettingsTcpStreamingPlayerRequestPattern]; }
        }

        [ConfigurationProperty(SettingsTcpStreamingVideoRequestPattern, IsRequired = false, DefaultValue = PatternTcpStreamingVideoRequest)]
        internal string TcpStreamingVideoRequestPattern
        {
            get { return (string)this[SettingsTcpStreamingVideoRequestPattern]; }
        }

        [ConfigurationProperty(SettingsTcpStreamingResponsePattern, IsRequired = false, DefaultValue = PatternTcpStreamingResponse)]
        internal string TcpStreamingResponsePattern
        {
            get { return (string)this[SettingsTcpStreamingResponsePattern]; }
        }

        /// <summary>
        /// The default is the FLV metadata pattern list, so a configured value replaces both
        /// alternatives at once rather than adding to them.
        /// </summary>
        [ConfigurationProperty(SettingsTcpStreamingFlvMetaDataPattern, IsRequired = false, DefaultValue = PatternTcpStreamingFlvMetaData)]
        internal string TcpStreamingFlvMetaDataPattern
        {
            get { return (string)this[SettingsTcpStreamingFlvMetaDataPattern]; }
        }

        [ConfigurationProperty(SettingsTcpStreamingMp4MetaDataPattern, IsRequired = false, DefaultValue = PatternTcpStreamingMp4MetaData)]
        internal string TcpStreamingMp4MetaDataPattern
        {
            get { return (string)this[SettingsTcpStreamingMp4MetaDataPattern]; }
        }

        [ConfigurationProperty(SettingsTcpStreamingUnsupportedMetaDataPattern, IsRequired = false, DefaultValue = PatternTcpStreamingUnsupportedMetaData)]
        internal string TcpStreamingUnsupportedMetaDataPattern
        {
            get { return (string)this[SettingsTcpStreamingUnsupportedMetaDataPattern]; }
        }


        [ConfigurationProperty(SettingsTcpStreamingPlayerResponseContentType, IsRequired = false, DefaultValue = PatternTcpStreamingStreamingResponseContentType)]
        internal string TcpStreamingStreamingResponseContentType
        {
            get { return (string)this[SettingsTcpStreamingStreamingResponseContentType]; }
        }

        [ConfigurationProperty(SettingsTcpStreamingPlayerResponseContentType, IsRequired = false, DefaultValue = PatternTcpStreamingPlayerResponseContentType)]
        internal string TcpStreamingPlayerResponseContentType
        {
            get { return (string)this[SettingsTcpStreamingPlayerResponseContentType]; }
        }

        /// <summary>
        /// Replacing this value through configuration drops all four default content types unless
        /// the new value lists them again.
        /// </summary>
        [ConfigurationProperty(SettingsTcpStreamingVideoResponseContentType, IsRequired = false, DefaultValue = PatternTcpStreamingVideoResponseContentType)]
        internal string TcpStreamingVideoResponseContentType
        {
            get { return (string)this[SettingsTcpStreamingVideoResponseContentType]; }
        }

        /// <summary>
        /// The default is the label and expression list, with one mapping per line.
        /// </summary>
        [ConfigurationProperty(SettingsTcpStreamingUrlPattern, IsRequired = false, DefaultValue = PatternTcpStreamingUrlPattern)]
        internal string TcpStreamingUrlPattern
        {
            get { return (string)this[SettingsTcpStreamingUrlPattern]; }
        }

        /// <summary>
        /// Unless overridden, this returns "Quality metrics are not available".
        /// </summary>
        [ConfigurationProperty(SettingsTcpStreamingResultLimitation, IsRequired = false, DefaultValue = ResultLimitation)]
        internal string TcpStreamingResultLimitation
        {
            get { return (string)this[SettingsTcpStreamingResultLimitation]; }
        }

        [ConfigurationProperty(SettingsTcpStreamingHttps, IsRequired = false, DefaultValue = Https)]
        internal string TcpStreamingHttps
        {
            get { return (string)this[SettingsTcpStreamingHttps]; }
        }

        [ConfigurationProperty(SettingsTcpStreamingInsufficientData, IsRequired = false, DefaultValue = InsufficientData)]
        internal string TcpStreamingInsufficientData
        {
            get { return (string)this[SettingsTcpStreamingInsufficientData]; }
        }

        [ConfigurationProperty(SettingsTcpStreamingNotStarted, IsRequired = false, DefaultValue = NotStarted)]
        internal string TcpStreamingNotStarted
        {
            get { return (string)this[SettingsTcpStreamingNotStarted]; }
        }

        [ConfigurationProperty(SettingsTcpStreamingProtocolNotSupported, IsRequired = false, DefaultValue = StreamingProtocolNotSupported)]
        internal string TcpStreamingProtocolNotSupported
        {
            get { return (string)this[SettingsTcpStreamingProtocolNotSupported]; }
        }


        /// <summary>
        /// The configuration system converts the attribute text to bool before the getter's cast,
        /// so the property is false unless configuration sets it to true.
        /// </summary>
        [ConfigurationProperty(SettingsShowFlashPlayer, IsRequired = false, DefaultValue = false)]
        internal bool ShowFlashPlayer
        {
            get { return (bool)this[SettingsShowFlashPlayer]; }
        }


        #endregion
    }
}
