using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Data
{
	#region ENUMS

	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
	public enum IpSniffingFilterMode
	{
		Optimized,
		HeadersOnly,
		None
	}

	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
	public enum ServiceType
	{
		None,
		HttpGet,
		FtpDownloadControl,
		FtpDownloadData,
		FtpUploadControl,
		FtpUploadData,
		WapCO,
		WapCL,
		WapHttp,
		MmsSendCO,
		MmsReceiveCO,
		EmailReceive,
		EmailSend,
		Streaming,
		UdpUpload,
		UdpDownload,
		DnsMessage,
		TcpControl,
        SIP,
		TcpDownload,
		TcpUpload,
		/// <summary>
		/// The explicit values below keep the numbering continuous. Without Rtp = 21, Rtp would
		/// follow 254, take 255 and clash with FtpControlUnknown.
		/// </summary>
		FtpDataUnknown = 254,
		Rtp = 21,
		Rtcp,
		HttpStreaming,
		RtspStreaming,
		FtpControlUnknown = 255,
        /// <summary>
        /// Without this value, Http would follow 255 and become 256. From here the values run from
        /// 25 to 32, ending with RtpVideo.
        /// </summary>
        Http = 25,
        HttpPost,
        Ping,
        Https,
        /// <summary>
        /// If service type is SIP and OutSide Call established over the SNiF then its inner HTTP/Ping or SIP traffic will be considered as 
        /// SipFromWrappedEsp
        /// </summary>
        SipFromWrappedEsp,
        TraceRoute,
        RtpAudio,
        RtpVideo,
        // The IPv4 EtherType (0x0800), as the code names it: the Ethernet message looks the IP message up with it, and
        // the IP message and the Ethernet message (under the sniffer message) are registered under it.
        EthType = 2048,
        // The name the data reduction (196) gives the HTTP streaming service type, whose sniffed packets it truncates.
        HTTP_Encapsulation = HttpStreaming,
        // The Qualcomm transformation's (151) service types of the IP sniffer frames it makes from the phone's IMS stack
        // records. Guess: the IMS signalling is SIP, the IMS media RTP.
        QuavilorIms = SIP,
        QuavilorImsMedia = Rtp,
        // 078's service type table names the CDMA services too; they stand nowhere here (free numbers, guess).
        EvdoRev0 = 0x100,
        EvdoRevA,
        EvdoRevB,
        OneXRttPhone,
        OneXRttSms,
        OneXRttIp,
        OneXRttPsData,
        OneXRttQueryPage,
        OneXRttImsiAttach,
        OneXRttOrigination,
        OneXRttPageResponse,
        OneXRttRegistration,
        OneXRttEmergency,
        OneXRttMtVoice,
        OneXRttMtVoiceTx,
        OneXRttCallSignalingTx,
        OneXRttCallSignalingRx,
        OneXRttSdb,
        OneXRttLogon,
        // The names 272's filters give the service types they re-identify sniffed packets with: an untyped packet
        // (None), SIP, RTP video, RTSP, FTP control and data of no known direction (port 21/20), the data of an FTP
        // download/upload, and the SIP carried in ESP that an IMS authentication unwraps (SipFromWrappedEsp, which the
        // unwrapped packets carry and the SIP filter takes). Guesses.
        Unknown = None,
        NoneOrUnknownData = None,
        Sip = SIP,
        VideoRtp = RtpVideo,
        Rtsp = RtspStreaming,
        Ftp = FtpControlUnknown,
        FtpData = FtpDataUnknown,
        FtpDownload = FtpDownloadData,
        FtpUpload = FtpUploadData,
        Esp_Or_Sip = SipFromWrappedEsp,
        VoLteImsAuthentication = SipFromWrappedEsp,

		// The service types that the data-service equipment (345) names, written from its callers (they stood nowhere).
		// Other names of existing types first (guesses by name: the HTTP, FTP, UDP, TCP, RTP and ICMP names map onto the
		// data connection types above); new types are numbered from 0x60 on, inside the byte the IP sniffer frame keeps.
		Null = None,
		HTTPGET = HttpGet,
		HTTPS = Https,
		HTTP_Download = Http,
		HttpDownload = Http,
		HypertextTransferProtocol = Http,
		HTTP_Upload = HttpPost,
		HttpUpload = HttpPost,
		HypertextTransferProtocolUpload = HttpPost,
		FTP_Download = FtpDownloadData,
		FileTransportProtocolDownload = FtpDownloadData,
		FTP_Upload = FtpUploadData,
		FileTransportProtocolUpload = FtpUploadData,
		DataPoolFtpData = FtpDataUnknown,
		DataPoolFtpControl = FtpControlUnknown,
		UDP_Download = UdpDownload,
		UdpDown = UdpDownload,
		DLUDP = UdpDownload,
		UDP_Upload = UdpUpload,
		UdpUp = UdpUpload,
		ULUDP = UdpUpload,
		TcpDown = TcpDownload,
		TcpUp = TcpUpload,
		RtpMessage = Rtp,
		RtcpMessage = Rtcp,
		SipMessage = SIP,
		DNS = DnsMessage,
		Traceroute = TraceRoute,
		RTP_Streaming = Rtp,
		RTP_Video_Streaming = RtpVideo,
		Video = RtpVideo,
		ICMP_Transfer = Ping,
		WapWap = WapHttp,
		DataPoolFtpsData = 0x60,
		DataPoolFtpsControl = 0x61,
		HTTPGETMT = 0x62,
		GoogleHttpGet = 0x63,
		HttpPageLoad = 0x64,
		IcmpDown = 0x65,
		IcmpUp = 0x66,
		UDP = 0x67,
		UdpControl = 0x68,
		UdpQos = 0x69,
		UdpThroughput = 0x6A,
		TcpUpApacheRTP = 0x6B,
		DownloadBandwidthResponse = 0x6C,
		DownloadBandwidthResponseUdpClient = 0x6D,
		UploadBandwidthResponse = 0x6E,
		UploadBandwidthResponseUdpClient = 0x6F,
		DataSend = 0x70,
		DataReceive = 0x71,
		InterServiceChannel = 0x72,
		Kpi = 0x73,
		Mms = 0x74,
		MmsReceiveConcrete = 0x75,
		Mux = 0x76,
		SmsSendReceive = 0x77,
		StreamingUser = 0x78,
		WapWap2 = 0x79,
		Youku = 0x7A,
		// Names that 243 RefinementData uses (aliases of the member they name, else new numbers; guesses).
		Wap = WapCO,
		WapSolsarenHttp = WapHttp,
		DataDownload = 149,
		DataUpload = 150,
		Voip = 148,
		VideoUpload = 147,
		VideoDownload = 146,
		WapSolsarenHttps = 133,
		WapConnectlessSolsarenHttps = 134,
		ConnectionOrientatedSolsarenHttps = 135,
		WcdmaPacketSwitchedService = 136,
		HSDSCSFTP = FtpDownloadData,
		LTEDataService = 137,
		HTTP = Http,
		Youtube = 140,
		SPDY = 138,
		ConnectionlessWap = WapCL,
		HTTP2 = 139,
		HttpsRequest = Https,
		HttpAnyRequest = 142,
		HttpGetRequest = HttpGet,
		HttpHttpsRedirect = 143,
		HttpPostRequest = HttpPost,
		Download = FtpDownloadControl,
		Upload = FtpUploadControl,
		FtpControl = Ftp,
		HttpGetObjectDownload = 141,
		HTTPFileUpload = 145,
		HttpPostUp = HttpPost,
		FtpFileUpload = 144,
		MMS_TCPIP = MmsSendCO,
		VoLteMmtelCommunication = 131,
		FtpServer = FtpUploadControl,
		FtpClient = FtpDownloadControl,
		FtpClientServer = 132,
		NONE = None,
		WapConnectlessSolsarenHttp = WapCL,
		PingICMP = Ping,
		FTP = Ftp,
		FTP_ABORT = 128,
		WAP_CONNECTIONLESS = WapCL,
		MMS = Mms,
		ICMP = Ping,
		TCP = TcpControl,
		WAPS = 129,
		WAP = WapCO,
		PPP = 130,
	}

    #endregion

    #region DataMessages

    #region LL Sniffer

    [Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
	public enum SnifferDirection
	{
		None,
		Uplink,
		Downlink,

		// Other names of the two directions that the data-service equipment (345) gives them.
		Incoming = Downlink,
		Received = Downlink,
		Outgoing = Uplink,
		// Names that 243 RefinementData uses (aliases of the member they name, else new numbers; guesses).
		MobileToServer = Uplink,
	}

    #endregion

    #region Sniffer - WAP

	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
	public enum SolsarenStatus
	{
		/// <summary>
		/// The high nibble follows the HTTP status class: 0x20 is 2xx, 0x40 and 0x50 hold 4xx, and
		/// 0x60 is 5xx. Unlisted values continue from the last explicit one.
		/// </summary>
		Continue = 0x10,
		SwitchingProtocols,
		OkSuccess = 0x20,
		Created,
		Accepted,
		NonAuthoritativeInformation,
		NoContent,
		ResetContent,
		PartialContent,
		MultipleChoices = 0x30,
		MovedPermanently,
		MovedTemporarily,
		SeeOther,
		NotModified,
		UseProxy,
		/// <summary>
		/// UseProxy ends at 0x35, and this explicit value leaves 0x36 unused.
		/// </summary>
		TemporaryRedirect = 0x37,
		BadRequest = 0x40,
		Unauthorized,
		PaymentRequired,
		Forbidden,
		NotFound,
		MethodNotAllowed,
		NotAcceptable,
		ProxyAuthenticationRequired,
		RequestTimeout,
		Conflict,
		Gone,
		LengthRequired,
		PreconditionFailed,
		RequestEntityTooLarge,
		RequestUriTooLarge,
		UnsupportedMediaType,
		RequestedRangeNotSatisfiable,
		/// <summary>
		/// The 4xx run that starts at 0x40 spills over, so this member is 0x51.
		/// </summary>
		ExpectationFailed,
		InternalServerError = 0x60,
		NotImplemented,
		BadGateway,
		ServiceUnavailable,
		GatewayTimeout,
		HttpVersionNotSupported,
		// 078's status table names the states of the stack's session machine as well; they stand nowhere here (free
		// numbers above the status codes, guess).
		WAIT_STATE = 0x100,
		SOLSAREN_METHOD_IN_WAIT_TINVOKEW,
		SOLSAREN_METHOD_IN_PROCESSING,
		SOLSAREN_RESULT_IN_WAIT_TRESULTW,
		SOLSAREN_PUSH,
		SOLSAREN_CONFIRM_PUSH,
		SOLSAREN_METHOD_OUT_WAIT_TINVOKER,
		SOLSAREN_METHOD_OUT_PROCESSING,
		SOLSAREN_RESULT_OUT_WAIT_TRESULTR,
		OPEN,
		NULL_WAIT_CONNECT,
		NULL_WAIT_HOSTNAME,
		CONNECTING,
		CONNECTING_SECURE,
		RING,
		RING_SECURE,
		SUSPEND,
		RESUME,
		DISCONNECT,
		DISCONNECTED,
		DISCONNECT_CONTINUE,
		DISCONNECT_CREDENTIALS,
		CLOSE,
		RELEASING_SESSIONS,
		SET_PARAMETER,
		WAIT_APP_RESULT,
		WAIT_APP_SET_PARAMS_RESULT,
		WAIT_GET_PARAM_RESULT,
		HANDLE_SOLSAREN_RESULT,
		HANDLE_SOLSAREN_RESUME_RESULT,
		HANDLE_SOLSAREN_RESUMING,
		HANDLE_SOLSAREN_SUSPEND_RESULT,
		HANDLE_SOLSAREN_TEARDOWN_RESULT,
		HANDLE_WAIT_INVOKE_TIMEOUT,
		HANDLE_WAIT_RESULT_TIMEOUT,
		HANDLE_WTLS_EXCHANGE_RESULT,
		HANDLE_WTLS_RESUME_RESULT,
		HANDLE_WTLS_RESUMING,
		HANDLE_WTLS_SUSPEND_RESULT,
		HANDLE_LINUX_RESUME_ERROR_RESULT,
		// Names that 243 RefinementData uses (aliases of the member they name, else new numbers; guesses).
		SolsarenStatusOk = OkSuccess,
	}

	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
	public enum SolsarenWellKnownHeaderFieldName
	{
		/// <summary>
		/// Codes are positional from 0, so ContentType is 17 and AcceptCharset1 is 59 (0x3B).
		/// Inserting or reordering members shifts every later code.
		/// </summary>
		Accept = 0,
		AcceptCharset,
		AcceptEncoding,
		AcceptLanguage,
		AcceptRanges,
		Age,
		Allow,
		Authorization,
		CacheControl,
		Connection,
		ContentBase,
		ContentEncoding,
		ContentLanguage,
		ContentLength,
		ContentLocation,
		ContentMD5,
		ContentRange,
		ContentType,
		Date,
		Etag,
		Expires,
		From,
		Host,
		IfModifiedSince,
		IfMatch,
		IfNoneMatch,
		IfRange,
		IfUnmodifiedSince,
		Location,
		LastModified,
		MaxForwards,
		Pragma,
		ProxyAuthenticate,
		ProxyAuthorization,
		Public,
		Range,
		Referer,
		RetryAfter,
		Server,
		TransferEncoding,
		Upgrade,
		UserAgent,
		Vary,
		Via,
		Warning,
		WWWAuthenticate,
		ContentDisposition,
		XWapApplicationId,
		XWapContentURI,
		XWapInitiatorURI,
		AcceptApplication,
		BearerIndication,
		PushFlag,
		Profile,
		ProfileDiff,
		ProfileWarning,
		Expect,
		TE,
		Trailer,
		AcceptCharset1,
		AcceptEncoding1,
		CacheControl1,
		ContentRange1,
		XWapTod,
		ContentID,
		SetCookie,
		Cookie,
		EncodingVersion,
		ProfileWarning1,
		ContentDisposition1,
		XWAPSecurity,
		CacheControl2,
		Expect1,
		XWapLocInvocation,
		XWapLocDelivery,
		// 078's names of the same header fields (its tables name the encoding versions' codes 13/1_3 and so on).
		ContentMd5 = ContentMD5,
		WwwAuthenticate = WWWAuthenticate,
		XWapContentUri = XWapContentURI,
		XWapInitiatorUri = XWapInitiatorURI,
		Te = TE,
		ContentId = ContentID,
		XWapSecurity = XWAPSecurity,
		AcceptCharset13 = AcceptCharset1,
		AcceptCharset1_3 = AcceptCharset1,
		AcceptEncoding13 = AcceptEncoding1,
		CacheControl13 = CacheControl1,
		CacheControl1_3 = CacheControl1,
		ContentRange13 = ContentRange1,
		ContentRange1_3 = ContentRange1,
		ProfileWarning14 = ProfileWarning1,
		ProfileWarning1_4 = ProfileWarning1,
		ContentDisposition14 = ContentDisposition1,
		ContentDisposition1_4 = ContentDisposition1,
		CacheControl14 = CacheControl2,
		CacheControl1_4 = CacheControl2,
		Expect15 = Expect1,
		Expect1_5 = Expect1
	}

	#endregion

	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
	public enum WtpTrailerFlag
	{
		NotLastPacket = 0x0,
		LastPacketOfMessage = 0x1,
		LastPacketOfGroup = 0x2,
		NotSupported = 0x3,
		// 078's names of the trailer flag's values (TPI/TTR codes 0 to 3).
		False = NotLastPacket,
		True = LastPacketOfMessage,
		CsLmr = LastPacketOfGroup,
		PsLmr = NotSupported,
		// 272's WTP result reassembly's names: no trailer flag (more packets follow), the end of a packet group (more
		// groups follow) and a packet that is not reassembled (guess).
		Empty = NotLastPacket,
		Completed = LastPacketOfGroup,
		Acknowladge = NotSupported
	}

	#region Sniffer Reports

	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
	public enum ReportType
	{
		Internal,
		// The name the data object message gives the internal (generic) report, the enum's default.
		Generic = Internal
	}

	#endregion	

	#endregion
}
