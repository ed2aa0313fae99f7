#nullable disable
#pragma warning disable CS1591
#pragma warning restore CS1591
namespace NORRIRA.Decoder.Messages.Data;

/// <summary>
/// NORRIRA.Decoder.Messages.Data.SessionEndReport2
/// </summary>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[System.ComponentModel.DisplayName("Session End Report 2")]
[global::NORRIRA.Decoder.Framework.MessageIdentification.Message(global::NORRIRA.IdentityRepository.MessageIdentity.Logs_Http_SessionEndReport2)]
// Its message type byte 0xB0 (identity 432 = 256 + 0xB0); an identity (Logs_DataMessage) stood here, which no byte matches.
[global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(176, typeof(DataMessage))]
public class SessionEndReport2 : DataMessage
{
    #region Optional IEs
    private IeDnsResolutionAvgTime _OptionaldnsResolutionAvgTime;
    private IeSessionDurationInMs _OptionalsessionDurationInMs;
    private IeSessionInformation _OptionalsessionInformation;
    private IePingFailCount _OptionalpingFailCount;
    private IePingMaxDelay _OptionalpingMaxDelay;
    private IePingMeanDelay _OptionalpingMeanDelay;
    private IePingMinDelay _OptionalpingMinDelay;
    private IePingSentCount _OptionalpingSentCount;
    private IePingSuccessCount _OptionalpingSuccessCount;
    private IeFtpFileSize _OptionalftpFileSize;
    private IeFtpTargetFile _OptionalftpTargetFile;
    private IeHttpContentType _OptionalhttpContentType;
    private IeHttpImageCount _OptionalhttpImageCount;
    private IeHttpImageSize _OptionalhttpImageSize;
    private IeHttpTextSize _OptionalhttpTextSize;
    private IeAppMaxThroughputUl _OptionalappMaxThroughputUl;
    private IeAppMaxThroughputDl _OptionalappMaxThroughputDl;
    private IeAppMeanThroughputUl _OptionalappMeanThroughputUl;
    private IeAppMeanThroughputDl _OptionalappMeanThroughputDl;
    private IeAppMinThroughputUl _OptionalappMinThroughputUl;
    private IeAppMinThroughputDl _OptionalappMinThroughputDl;
    private IeGprsAttach _OptionalgprsAttach;
    private IeGprsDetach _OptionalgprsDetach;
    private IeATCommand _OptionalatCommand;
    private IeEmailAttach _OptionalemailAttach;
    private IeEmailBody _OptionalemailBody;
    private IeEmailAttachmentSize _OptionalemailAttachmentSize;
    private IeEmailBodyTextSize _OptionalemailBodyTextSize;
    private IeAudioCodec _OptionalaudioCodec;
    private IeAudioCodecVersion _OptionalaudioCodecVersion;
    private IeBitRate _OptionalbitRate;
    private IeClipLength _OptionalclipLength;
    private IeFrameRate _OptionalframeRate;
    private IePacketLoss _OptionalpacketLoss;
    private IeStreamingFileSize _OptionalstreamingFileSize;
    private IeStreamingTargetFile _OptionalstreamingTargetFile;
    private IeVideoCodec _OptionalvideoCodec;
    private IeVideoCodecVersion _OptionalvideoCodecVersion;
    private IeVsqiMeanScore _OptionalvsqiMeanScore;
    private IeSMSReceive _OptionalsmsReceive;
    private IeSMSSend _OptionalsmsSend;
    private IeWapContentType _OptionalwapContentType;
    private IeWapActivationTime _OptionalwapActivationTime;
    private IeWapImageSize _OptionalwapImageSize;
    private IeWapImageCount _OptionalwapImageCount;
    private IeWapTextSize _OptionalwapTextSize;
    private IeMmsApn _OptionalmmsApn;
    private IeMmsId _OptionalmmsId;
    private IeMmsGatewayAdress _OptionalmmsGatewayAdress;
    private IeMmsMMSC _OptionalmmsMMSC;
    private IeMmsNotificationTime _OptionalmmsNotificationTime;
    private IeMmsPort _OptionalmmsPort;
    private IeMmsReceiveTime _OptionalmmsReceiveTime;
    private IeMmsFromPhoneNr _OptionalmmsFromPhoneNr;
    private IeMmsSendTime _OptionalmmsSendTime;
    private IeMmsTransferTime _OptionalmmsTransferTime;
    private IeMmsURI _OptionalmmsURI;
    private IeServerName _OptionalserverName;
    private IeTcpConnectTime _OptionaltcpConnectTime;
    #endregion
    protected static new global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
    {
        return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(SessionEndReport2));
    }
    protected static new global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
    {
        return new SessionEndReport2(identity, data);
    }
    protected SessionEndReport2(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data)
    {
    }
    #region Public properties
    /// <summary>
    /// DNS Resolution Average Time
    /// </summary>
    public IeDnsResolutionAvgTime OptionaldnsResolutionAvgTime
    {
        get
        {
            return _OptionaldnsResolutionAvgTime;
        }
        internal set
        {
            _OptionaldnsResolutionAvgTime = value;
        }
    }
    /// <summary>
    /// Session Duration in Milliseconds
    /// </summary>
    public IeSessionDurationInMs OptionalsessionDurationInMs
    {
        get
        {
            return _OptionalsessionDurationInMs;
        }
        internal set
        {
            _OptionalsessionDurationInMs = value;
        }
    }
    /// <summary>
    /// Session Information
    /// </summary>
    public IeSessionInformation OptionalsessionInformation
    {
        get
        {
            return _OptionalsessionInformation;
        }
        internal set
        {
            _OptionalsessionInformation = value;
        }
    }
    /// <summary>
    /// Ping Failure count
    /// </summary>
    public IePingFailCount OptionalpingFailCount
    {
        get
        {
            return _OptionalpingFailCount;
        }
        internal set
        {
            _OptionalpingFailCount = value;
        }
    }
    /// <summary>
    /// Ping Maximum Delay
    /// </summary>
    public IePingMaxDelay OptionalpingMaxDelay
    {
        get
        {
            return _OptionalpingMaxDelay;
        }
        internal set
        {
            _OptionalpingMaxDelay = value;
        }
    }
    /// <summary>
    /// Ping Mean Delay
    /// </summary>
    public IePingMeanDelay OptionalpingMeanDelay
    {
        get
        {
            return _OptionalpingMeanDelay;
        }
        internal set
        {
            _OptionalpingMeanDelay = value;
        }
    }
    /// <summary>
    /// Ping Minimum Delay
    /// </summary>
    public IePingMinDelay OptionalpingMinDelay
    {
        get
        {
            return _OptionalpingMinDelay;
        }
        internal set
        {
            _OptionalpingMinDelay = value;
        }
    }
    /// <summary>
    /// Ping Sent count
    /// </summary>
    public IePingSentCount OptionalpingSentCount
    {
        get
        {
            return _OptionalpingSentCount;
        }
        internal set
        {
            _OptionalpingSentCount = value;
        }
    }
    /// <summary>
    /// Ping Success count
    /// </summary>
    public IePingSuccessCount OptionalpingSuccessCount
    {
        get
        {
            return _OptionalpingSuccessCount;
        }
        internal set
        {
            _OptionalpingSuccessCount = value;
        }
    }
    /// <summary>
    /// FTP File size
    /// </summary>
    public IeFtpFileSize OptionalftpFileSize
    {
        get
        {
            return _OptionalftpFileSize;
        }
        internal set
        {
            _OptionalftpFileSize = value;
        }
    }
    /// <summary>
    /// FTP Target File
    /// </summary>
    public IeFtpTargetFile OptionalftpTargetFile
    {
        get
        {
            return _OptionalftpTargetFile;
        }
        internal set
        {
            _OptionalftpTargetFile = value;
        }
    }
    /// <summary>
    /// HTTP Content Type
    /// </summary>
    public IeHttpContentType OptionalhttpContentType
    {
        get
        {
            return _OptionalhttpContentType;
        }
        internal set
        {
            _OptionalhttpContentType = value;
        }
    }
    /// <summary>
    /// HTTP Image Count
    /// </summary>
    public IeHttpImageCount OptionalhttpImageCount
    {
        get
        {
            return _OptionalhttpImageCount;
        }
        internal set
        {
            _OptionalhttpImageCount = value;
        }
    }
    /// <summary>
    /// HTTP Image Size
    /// </summary>
    public IeHttpImageSize OptionalhttpImageSize
    {
        get
        {
            return _OptionalhttpImageSize;
        }
        internal set
        {
            _OptionalhttpImageSize = value;
        }
    }
    /// <summary>
    /// HTTP Text Size
    /// </summary>
    public IeHttpTextSize OptionalhttpTextSize
    {
        get
        {
            return _OptionalhttpTextSize;
        }
        internal set
        {
            _OptionalhttpTextSize = value;
        }
    }
    public IeAppMaxThroughputUl OptionalappMaxThroughputUl
    {
        get
        {
            return _OptionalappMaxThroughputUl;
        }
        internal set
        {
            _OptionalappMaxThroughputUl = value;
        }
    }
    public IeAppMaxThroughputDl OptionalappMaxThroughputDl
    {
        get
        {
            return _OptionalappMaxThroughputDl;
        }
        internal set
        {
            _OptionalappMaxThroughputDl = value;
        }
    }
    public IeAppMeanThroughputUl OptionalappMeanThroughputUl
    {
        get
        {
            return _OptionalappMeanThroughputUl;
        }
        internal set
        {
            _OptionalappMeanThroughputUl = value;
        }
    }
    public IeAppMeanThroughputDl OptionalappMeanThroughputDl
    {
        get
        {
            return _OptionalappMeanThroughputDl;
        }
        internal set
        {
            _OptionalappMeanThroughputDl = value;
        }
    }
    public IeAppMinThroughputUl OptionalappMinThroughputUl
    {
        get
        {
            return _OptionalappMinThroughputUl;
        }
        internal set
        {
            _OptionalappMinThroughputUl = value;
        }
    }
    public IeAppMinThroughputDl OptionalappMinThroughputDl
    {
        get
        {
            return _OptionalappMinThroughputDl;
        }
        internal set
        {
            _OptionalappMinThroughputDl = value;
        }
    }
    /// <summary>
    /// GPRS Attach
    /// </summary>
    public IeGprsAttach OptionalgprsAttach
    {
        get
        {
            return _OptionalgprsAttach;
        }
        internal set
        {
            _OptionalgprsAttach = value;
        }
    }
    public IeGprsDetach OptionalgprsDetach
    {
        get
        {
            return _OptionalgprsDetach;
        }
        internal set
        {
            _OptionalgprsDetach = value;
        }
    }
    public IeATCommand OptionalatCommand
    {
        get
        {
            return _OptionalatCommand;
        }
        internal set
        {
            _OptionalatCommand = value;
        }
    }
    public IeEmailAttach OptionalemailAttach
    {
        get
        {
            return _OptionalemailAttach;
        }
        internal set
        {
            _OptionalemailAttach = value;
        }
    }
    public IeEmailBody OptionalemailBody
    {
        get
        {
            return _OptionalemailBody;
        }
        internal set
        {
            _OptionalemailBody = value;
        }
    }
    public IeEmailAttachmentSize OptionalemailAttachmentSize
    {
        get
        {
            return _OptionalemailAttachmentSize;
        }
        internal set
        {
            _OptionalemailAttachmentSize = value;
        }
    }
    public IeEmailBodyTextSize OptionalemailBodyTextSize
    {
        get
        {
            return _OptionalemailBodyTextSize;
        }
        internal set
        {
            _OptionalemailBodyTextSize = value;
        }
    }
    public IeAudioCodec OptionalaudioCodec
    {
        get
        {
            return _OptionalaudioCodec;
        }
        internal set
        {
            _OptionalaudioCodec = value;
        }
    }
    public IeAudioCodecVersion OptionalaudioCodecVersion
    {
        get
        {
            return _OptionalaudioCodecVersion;
        }
        internal set
        {
            _OptionalaudioCodecVersion = value;
        }
    }
    public IeBitRate OptionalbitRate
    {
        get
        {
            return _OptionalbitRate;
        }
        internal set
        {
            _OptionalbitRate = value;
        }
    }
    public IeClipLength OptionalclipLength
    {
        get
        {
            return _OptionalclipLength;
        }
        internal set
        {
            _OptionalclipLength = value;
        }
    }
    public IeFrameRate OptionalframeRate
    {
        get
        {
            return _OptionalframeRate;
        }
        internal set
        {
            _OptionalframeRate = value;
        }
    }
    public IePacketLoss OptionalpacketLoss
    {
        get
        {
            return _OptionalpacketLoss;
        }
        internal set
        {
            _OptionalpacketLoss = value;
        }
    }
    public IeStreamingFileSize OptionalstreamingFileSize
    {
        get
        {
            return _OptionalstreamingFileSize;
        }
        internal set
        {
            _OptionalstreamingFileSize = value;
        }
    }
    public IeStreamingTargetFile OptionalstreamingTargetFile
    {
        get
        {
            return _OptionalstreamingTargetFile;
        }
        internal set
        {
            _OptionalstreamingTargetFile = value;
        }
    }
    public IeVideoCodec OptionalvideoCodec
    {
        get
        {
            return _OptionalvideoCodec;
        }
        internal set
        {
            _OptionalvideoCodec = value;
        }
    }
    public IeVideoCodecVersion OptionalvideoCodecVersion
    {
        get
        {
            return _OptionalvideoCodecVersion;
        }
        internal set
        {
            _OptionalvideoCodecVersion = value;
        }
    }
    public IeVsqiMeanScore OptionalvsqiMeanScore
    {
        get
        {
            return _OptionalvsqiMeanScore;
        }
        internal set
        {
            _OptionalvsqiMeanScore = value;
        }
    }
    public IeSMSReceive OptionalsmsReceive
    {
        get
        {
            return _OptionalsmsReceive;
        }
        internal set
        {
            _OptionalsmsReceive = value;
        }
    }
    public IeSMSSend OptionalsmsSend
    {
        get
        {
            return _OptionalsmsSend;
        }
        internal set
        {
            _OptionalsmsSend = value;
        }
    }
    public IeWapContentType OptionalwapContentType
    {
        get
        {
            return _OptionalwapContentType;
        }
        internal set
        {
            _OptionalwapContentType = value;
        }
    }
    public IeWapActivationTime OptionalwapActivationTime
    {
        get
        {
            return _OptionalwapActivationTime;
        }
        internal set
        {
            _OptionalwapActivationTime = value;
        }
    }
    public IeWapImageSize OptionalwapImageSize
    {
        get
        {
            return _OptionalwapImageSize;
        }
        internal set
        {
            _OptionalwapImageSize = value;
        }
    }
    public IeWapImageCount OptionalwapImageCount
    {
        get
        {
            return _OptionalwapImageCount;
        }
        internal set
        {
            _OptionalwapImageCount = value;
        }
    }
    public IeWapTextSize OptionalwapTextSize
    {
        get
        {
            return _OptionalwapTextSize;
        }
        internal set
        {
            _OptionalwapTextSize = value;
        }
    }
    public IeMmsApn OptionalmmsApn
    {
        get
        {
            return _OptionalmmsApn;
        }
        internal set
        {
            _OptionalmmsApn = value;
        }
    }
    public IeMmsId OptionalmmsId
    {
        get
        {
            return _OptionalmmsId;
        }
        internal set
        {
            _OptionalmmsId = value;
        }
    }
    public IeMmsGatewayAdress OptionalmmsGatewayAdress
    {
        get
        {
            return _OptionalmmsGatewayAdress;
        }
        internal set
        {
            _OptionalmmsGatewayAdress = value;
        }
    }
    public IeMmsMMSC OptionalmmsMMSC
    {
        get
        {
            return _OptionalmmsMMSC;
        }
        internal set
        {
            _OptionalmmsMMSC = value;
        }
    }
    public IeMmsNotificationTime OptionalmmsNotificationTime
    {
        get
        {
            return _OptionalmmsNotificationTime;
        }
        internal set
        {
            _OptionalmmsNotificationTime = value;
        }
    }
    public IeMmsPort OptionalmmsPort
    {
        get
        {
            return _OptionalmmsPort;
        }
        internal set
        {
            _OptionalmmsPort = value;
        }
    }
    public IeMmsReceiveTime OptionalmmsReceiveTime
    {
        get
        {
            return _OptionalmmsReceiveTime;
        }
        internal set
        {
            _OptionalmmsReceiveTime = value;
        }
    }
    public IeMmsFromPhoneNr OptionalmmsFromPhoneNr
    {
        get
        {
            return _OptionalmmsFromPhoneNr;
        }
        internal set
        {
            _OptionalmmsFromPhoneNr = value;
        }
    }
    public IeMmsSendTime OptionalmmsSendTime
    {
        get
        {
            return _OptionalmmsSendTime;
        }
        internal set
        {
            _OptionalmmsSendTime = value;
        }
    }
    public IeMmsTransferTime OptionalmmsTransferTime
    {
        get
        {
            return _OptionalmmsTransferTime;
        }
        internal set
        {
            _OptionalmmsTransferTime = value;
        }
    }
    public IeMmsURI OptionalmmsURI
    {
        get
        {
            return _OptionalmmsURI;
        }
        internal set
        {
            _OptionalmmsURI = value;
        }
    }
    public IeServerName OptionalserverName
    {
        get
        {
            return _OptionalserverName;
        }
        internal set
        {
            _OptionalserverName = value;
        }
    }
    public IeTcpConnectTime OptionaltcpConnectTime
    {
        get
        {
            return _OptionaltcpConnectTime;
        }
        internal set
        {
            _OptionaltcpConnectTime = value;
        }
    }
    #endregion
    protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
    {
        base.DecodeMessage(frame, cursor, context);
        while (true)
        {
            if (this.OptionaldnsResolutionAvgTime == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 241u))
            {
                var _DnsResolutionAvgTime = new IeDnsResolutionAvgTime();
                _DnsResolutionAvgTime.Decode(frame, cursor, context);
                this.OptionaldnsResolutionAvgTime = _DnsResolutionAvgTime;
            }
            else if (this.OptionalsessionInformation == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 122u))
            {
                var _SessionInformation = new IeSessionInformation();
                _SessionInformation.Decode(frame, cursor, context);
                this.OptionalsessionInformation = _SessionInformation;
            }
            else if (this.OptionalpingFailCount == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 130u))
            {
                var _PingFailCount = new IePingFailCount();
                _PingFailCount.Decode(frame, cursor, context);
                this.OptionalpingFailCount = _PingFailCount;
            }
            else if (this.OptionalpingMaxDelay == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 131u))
            {
                var _PingMaxDelay = new IePingMaxDelay();
                _PingMaxDelay.Decode(frame, cursor, context);
                this.OptionalpingMaxDelay = _PingMaxDelay;
            }
            else if (this.OptionalpingMeanDelay == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 133u))
            {
                var _PingMeanDelay = new IePingMeanDelay();
                _PingMeanDelay.Decode(frame, cursor, context);
                this.OptionalpingMeanDelay = _PingMeanDelay;
            }
            else if (this.OptionalpingMinDelay == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 132u))
            {
                var _PingMinDelay = new IePingMinDelay();
                _PingMinDelay.Decode(frame, cursor, context);
                this.OptionalpingMinDelay = _PingMinDelay;
            }
            else if (this.OptionalpingSentCount == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 128u))
            {
                var _PingSentCount = new IePingSentCount();
                _PingSentCount.Decode(frame, cursor, context);
                this.OptionalpingSentCount = _PingSentCount;
            }
            else if (this.OptionalpingSuccessCount == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 129u))
            {
                var _PingSuccessCount = new IePingSuccessCount();
                _PingSuccessCount.Decode(frame, cursor, context);
                this.OptionalpingSuccessCount = _PingSuccessCount;
            }
            else if (this.OptionalftpFileSize == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 135u))
            {
                var _FtpFileSize = new IeFtpFileSize();
                _FtpFileSize.Decode(frame, cursor, context);
                this.OptionalftpFileSize = _FtpFileSize;
            }
            else if (this.OptionalftpTargetFile == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 134u))
            {
                var _FtpTargetFile = new IeFtpTargetFile();
                _FtpTargetFile.Decode(frame, cursor, context);
                this.OptionalftpTargetFile = _FtpTargetFile;
            }
            else if (this.OptionalhttpContentType == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 136u))
            {
                var _HttpContentType = new IeHttpContentType();
                _HttpContentType.Decode(frame, cursor, context);
                this.OptionalhttpContentType = _HttpContentType;
            }
            else if (this.OptionalhttpImageCount == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 139u))
            {
                var _HttpImageCount = new IeHttpImageCount();
                _HttpImageCount.Decode(frame, cursor, context);
                this.OptionalhttpImageCount = _HttpImageCount;
            }
            else if (this.OptionalhttpImageSize == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 138u))
            {
                var _HttpImageSize = new IeHttpImageSize();
                _HttpImageSize.Decode(frame, cursor, context);
                this.OptionalhttpImageSize = _HttpImageSize;
            }
            else if (this.OptionalhttpTextSize == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 137u))
            {
                var _HttpTextSize = new IeHttpTextSize();
                _HttpTextSize.Decode(frame, cursor, context);
                this.OptionalhttpTextSize = _HttpTextSize;
            }
            else if (this.OptionalappMaxThroughputUl == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 177u))
            {
                var _AppMaxThroughputUl = new IeAppMaxThroughputUl();
                _AppMaxThroughputUl.Decode(frame, cursor, context);
                this.OptionalappMaxThroughputUl = _AppMaxThroughputUl;
            }
            else if (this.OptionalappMaxThroughputDl == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 178u))
            {
                var _AppMaxThroughputDl = new IeAppMaxThroughputDl();
                _AppMaxThroughputDl.Decode(frame, cursor, context);
                this.OptionalappMaxThroughputDl = _AppMaxThroughputDl;
            }
            else if (this.OptionalappMeanThroughputUl == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 181u))
            {
                var _AppMeanThroughputUl = new IeAppMeanThroughputUl();
                _AppMeanThroughputUl.Decode(frame, cursor, context);
                this.OptionalappMeanThroughputUl = _AppMeanThroughputUl;
            }
            else if (this.OptionalappMeanThroughputDl == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 182u))
            {
                var _AppMeanThroughputDl = new IeAppMeanThroughputDl();
                _AppMeanThroughputDl.Decode(frame, cursor, context);
                this.OptionalappMeanThroughputDl = _AppMeanThroughputDl;
            }
            else if (this.OptionalappMinThroughputUl == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 179u))
            {
                var _AppMinThroughputUl = new IeAppMinThroughputUl();
                _AppMinThroughputUl.Decode(frame, cursor, context);
                this.OptionalappMinThroughputUl = _AppMinThroughputUl;
            }
            else if (this.OptionalappMinThroughputDl == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 180u))
            {
                var _AppMinThroughputDl = new IeAppMinThroughputDl();
                _AppMinThroughputDl.Decode(frame, cursor, context);
                this.OptionalappMinThroughputDl = _AppMinThroughputDl;
            }
            else if (this.OptionalgprsAttach == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 183u))
            {
                var _GprsAttach = new IeGprsAttach();
                _GprsAttach.Decode(frame, cursor, context);
                this.OptionalgprsAttach = _GprsAttach;
            }
            else if (this.OptionalgprsDetach == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 184u))
            {
                var _GprsDetach = new IeGprsDetach();
                _GprsDetach.Decode(frame, cursor, context);
                this.OptionalgprsDetach = _GprsDetach;
            }
            else if (this.OptionalatCommand == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 185u))
            {
                var _ATCommand = new IeATCommand();
                _ATCommand.Decode(frame, cursor, context);
                this.OptionalatCommand = _ATCommand;
            }
            else if (this.OptionalemailAttach == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 188u))
            {
                var _EmailAttach = new IeEmailAttach();
                _EmailAttach.Decode(frame, cursor, context);
                this.OptionalemailAttach = _EmailAttach;
            }
            else if (this.OptionalemailBody == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 187u))
            {
                var _EmailBody = new IeEmailBody();
                _EmailBody.Decode(frame, cursor, context);
                this.OptionalemailBody = _EmailBody;
            }
            else if (this.OptionalemailAttachmentSize == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 191u))
            {
                var _EmailAttachmentSize = new IeEmailAttachmentSize();
                _EmailAttachmentSize.Decode(frame, cursor, context);
                this.OptionalemailAttachmentSize = _EmailAttachmentSize;
            }
            else if (this.OptionalemailBodyTextSize == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 190u))
            {
                var _EmailBodyTextSize = new IeEmailBodyTextSize();
                _EmailBodyTextSize.Decode(frame, cursor, context);
                this.OptionalemailBodyTextSize = _EmailBodyTextSize;
            }
            else if (this.OptionalaudioCodec == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 195u))
            {
                var _AudioCodec = new IeAudioCodec();
                _AudioCodec.Decode(frame, cursor, context);
                this.OptionalaudioCodec = _AudioCodec;
            }
            else if (this.OptionalaudioCodecVersion == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 196u))
            {
                var _AudioCodecVersion = new IeAudioCodecVersion();
                _AudioCodecVersion.Decode(frame, cursor, context);
                this.OptionalaudioCodecVersion = _AudioCodecVersion;
            }
            else if (this.OptionalbitRate == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 126u))
            {
                var _BitRate = new IeBitRate();
                _BitRate.Decode(frame, cursor, context);
                this.OptionalbitRate = _BitRate;
            }
            else if (this.OptionalclipLength == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 127u))
            {
                var _ClipLength = new IeClipLength();
                _ClipLength.Decode(frame, cursor, context);
                this.OptionalclipLength = _ClipLength;
            }
            else if (this.OptionalframeRate == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 125u))
            {
                var _FrameRate = new IeFrameRate();
                _FrameRate.Decode(frame, cursor, context);
                this.OptionalframeRate = _FrameRate;
            }
            else if (this.OptionalpacketLoss == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 192u))
            {
                var _PacketLoss = new IePacketLoss();
                _PacketLoss.Decode(frame, cursor, context);
                this.OptionalpacketLoss = _PacketLoss;
            }
            else if (this.OptionalstreamingFileSize == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 123u))
            {
                var _StreamingFileSize = new IeStreamingFileSize();
                _StreamingFileSize.Decode(frame, cursor, context);
                this.OptionalstreamingFileSize = _StreamingFileSize;
            }
            else if (this.OptionalstreamingTargetFile == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 197u))
            {
                var _StreamingTargetFile = new IeStreamingTargetFile();
                _StreamingTargetFile.Decode(frame, cursor, context);
                this.OptionalstreamingTargetFile = _StreamingTargetFile;
            }
            else if (this.OptionalvideoCodec == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 193u))
            {
                var _VideoCodec = new IeVideoCodec();
                _VideoCodec.Decode(frame, cursor, context);
                this.OptionalvideoCodec = _VideoCodec;
            }
            else if (this.OptionalvideoCodecVersion == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 194u))
            {
                var _VideoCodecVersion = new IeVideoCodecVersion();
                _VideoCodecVersion.Decode(frame, cursor, context);
                this.OptionalvideoCodecVersion = _VideoCodecVersion;
            }
            else if (this.OptionalvsqiMeanScore == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 124u))
            {
                var _VsqiMeanScore = new IeVsqiMeanScore();
                _VsqiMeanScore.Decode(frame, cursor, context);
                this.OptionalvsqiMeanScore = _VsqiMeanScore;
            }
            else if (this.OptionalsmsReceive == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 203u))
            {
                var _SMSReceive = new IeSMSReceive();
                _SMSReceive.Decode(frame, cursor, context);
                this.OptionalsmsReceive = _SMSReceive;
            }
            else if (this.OptionalsmsSend == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 202u))
            {
                var _SMSSend = new IeSMSSend();
                _SMSSend.Decode(frame, cursor, context);
                this.OptionalsmsSend = _SMSSend;
            }
            else if (this.OptionalwapContentType == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 208u))
            {
                var _WapContentType = new IeWapContentType();
                _WapContentType.Decode(frame, cursor, context);
                this.OptionalwapContentType = _WapContentType;
            }
            else if (this.OptionalwapActivationTime == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 212u))
            {
                var _WapActivationTime = new IeWapActivationTime();
                _WapActivationTime.Decode(frame, cursor, context);
                this.OptionalwapActivationTime = _WapActivationTime;
            }
            else if (this.OptionalwapImageSize == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 210u))
            {
                var _WapImageSize = new IeWapImageSize();
                _WapImageSize.Decode(frame, cursor, context);
                this.OptionalwapImageSize = _WapImageSize;
            }
            else if (this.OptionalwapImageCount == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 211u))
            {
                var _WapImageCount = new IeWapImageCount();
                _WapImageCount.Decode(frame, cursor, context);
                this.OptionalwapImageCount = _WapImageCount;
            }
            else if (this.OptionalwapTextSize == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 209u))
            {
                var _WapTextSize = new IeWapTextSize();
                _WapTextSize.Decode(frame, cursor, context);
                this.OptionalwapTextSize = _WapTextSize;
            }
            else if (this.OptionalmmsApn == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 228u))
            {
                var _MmsApn = new IeMmsApn();
                _MmsApn.Decode(frame, cursor, context);
                this.OptionalmmsApn = _MmsApn;
            }
            else if (this.OptionalmmsId == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 225u))
            {
                var _MmsId = new IeMmsId();
                _MmsId.Decode(frame, cursor, context);
                this.OptionalmmsId = _MmsId;
            }
            else if (this.OptionalmmsGatewayAdress == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 230u))
            {
                var _MmsGatewayAdress = new IeMmsGatewayAdress();
                _MmsGatewayAdress.Decode(frame, cursor, context);
                this.OptionalmmsGatewayAdress = _MmsGatewayAdress;
            }
            else if (this.OptionalmmsMMSC == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 229u))
            {
                var _MmsMMSC = new IeMmsMMSC();
                _MmsMMSC.Decode(frame, cursor, context);
                this.OptionalmmsMMSC = _MmsMMSC;
            }
            else if (this.OptionalmmsNotificationTime == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 233u))
            {
                var _MmsNotificationTime = new IeMmsNotificationTime();
                _MmsNotificationTime.Decode(frame, cursor, context);
                this.OptionalmmsNotificationTime = _MmsNotificationTime;
            }
            else if (this.OptionalmmsPort == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 231u))
            {
                var _MmsPort = new IeMmsPort();
                _MmsPort.Decode(frame, cursor, context);
                this.OptionalmmsPort = _MmsPort;
            }
            else if (this.OptionalmmsReceiveTime == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 232u))
            {
                var _MmsReceiveTime = new IeMmsReceiveTime();
                _MmsReceiveTime.Decode(frame, cursor, context);
                this.OptionalmmsReceiveTime = _MmsReceiveTime;
            }
            else if (this.OptionalmmsFromPhoneNr == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 235u))
            {
                var _MmsFromPhoneNr = new IeMmsFromPhoneNr();
                _MmsFromPhoneNr.Decode(frame, cursor, context);
                this.OptionalmmsFromPhoneNr = _MmsFromPhoneNr;
            }
            else if (this.OptionalmmsSendTime == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 226u))
            {
                var _MmsSendTime = new IeMmsSendTime();
                _MmsSendTime.Decode(frame, cursor, context);
                this.OptionalmmsSendTime = _MmsSendTime;
            }
            else if (this.OptionalmmsTransferTime == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 227u))
            {
                var _MmsTransferTime = new IeMmsTransferTime();
                _MmsTransferTime.Decode(frame, cursor, context);
                this.OptionalmmsTransferTime = _MmsTransferTime;
            }
            else if (this.OptionalmmsURI == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 234u))
            {
                var _MmsURI = new IeMmsURI();
                _MmsURI.Decode(frame, cursor, context);
                this.OptionalmmsURI = _MmsURI;
            }
            else if (this.OptionalserverName == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 189u))
            {
                var _ServerName = new IeServerName();
                _ServerName.Decode(frame, cursor, context);
                this.OptionalserverName = _ServerName;
            }
            else if (this.OptionaltcpConnectTime == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 242u))
            {
                var _TcpConnectTime = new IeTcpConnectTime();
                _TcpConnectTime.Decode(frame, cursor, context);
                this.OptionaltcpConnectTime = _TcpConnectTime;
            }
            else if (this.OptionalsessionDurationInMs == null && global::NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 186u))
            {
                var _SessionDurationInMs = new IeSessionDurationInMs();
                _SessionDurationInMs.Decode(frame, cursor, context);
                this.OptionalsessionDurationInMs = _SessionDurationInMs;
            }
            else
            {
                break;
            }
        }
    }
}
