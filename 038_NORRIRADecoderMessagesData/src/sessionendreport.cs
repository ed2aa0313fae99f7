namespace NORRIRA.Decoder.Messages.Data
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    
    
    [Serializable()]
    [MessageAttribute(MessageIdentity.SessionEndReport)]
    // Its message type byte 0xA5 (identity 421 = 256 + 0xA5); the data message's own identity (256) stood here, which no byte matches.
    [ParentMessageAttribute(165, typeof(DataMessage))]
    [System.ComponentModel.DisplayName("Session End Report")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public partial class SessionEndReport : DataMessage
    {
        
        private IeDnsResolutionAvgTime dnsResolutionAvgTime;
        
        private IeSessionDurationInMs sessionDurationInMs;
        
        private IeSessionInformation sessionInformation;
        
        private IePingFailCount pingFailCount;
        
        private IePingMaxDelay pingMaxDelay;
        
        private IePingMeanDelay pingMeanDelay;
        
        private IePingMinDelay pingMinDelay;
        
        private IePingSentCount pingSentCount;
        
        private IePingSuccessCount pingSuccessCount;
        
        private IeFtpFileSize ftpFileSize;
        
        private IeFtpTargetFile ftpTargetFile;
        
        private IeHttpContentType httpContentType;
        
        private IeHttpImageCount httpImageCount;
        
        private IeHttpImageSize httpImageSize;
        
        private IeHttpTextSize httpTextSize;
        
        private IeUdpMode udpMode;
        
        private IeUdpThroughputType udpThroughputType;
        
        private IeUdpPacketSize udpPacketSize;
        
        private IeSessionAppBytesSent sessionAppBytesSent;
        
        private IeAppMeanThroughputUl appMeanThroughputUl;
        
        private IeUdpPacketLossSent udpPacketLossSent;
        
        private IeSessionAppBytesReceived sessionAppBytesReceived;
        
        private IeAppMeanThroughputDl appMeanThroughputDl;
        
        private IeUdpPacketLossReceived udpPacketLossReceived;
        
        private IeUdpPacketsOutOfOrder udpPacketsOutOfOrder;
        
        private IeAppMaxThroughputUl appMaxThroughputUl;
        
        private IeAppMaxThroughputDl appMaxThroughputDl;
        
        private IeAppMinThroughputUl appMinThroughputUl;
        
        private IeAppMinThroughputDl appMinThroughputDl;
        
        private IeGprsAttach gprsAttach;
        
        private IeGprsDetach gprsDetach;
        
        private IeATCommand atCommand;
        
        private IeEmailAttach emailAttach;
        
        private IeEmailBody emailBody;
        
        private IeEmailAttachmentSize emailAttachmentSize;
        
        private IeEmailBodyTextSize emailBodyTextSize;
        
        private IeAudioCodec audioCodec;
        
        private IeAudioCodecVersion audioCodecVersion;
        
        private IeBitRate bitRate;
        
        private IeClipLength clipLength;
        
        private IeFrameRate frameRate;
        
        private IePacketLoss packetLoss;
        
        private IeStreamingFileSize streamingFileSize;
        
        private IeStreamingTargetFile streamingTargetFile;
        
        private IeVideoCodec videoCodec;
        
        private IeVideoCodecVersion videoCodecVersion;
        
        private IeVsqiMeanScore vsqiMeanScore;
        
        private IeSMSReceive smsReceive;
        
        private IeSMSSend smsSend;
        
        private IeWapContentType wapContentType;
        
        private IeWapActivationTime wapActivationTime;
        
        private IeWapImageSize wapImageSize;
        
        private IeWapImageCount wapImageCount;
        
        private IeWapTextSize wapTextSize;
        
        private IeMmsApn mmsApn;
        
        private IeMmsId mmsId;
        
        private IeMmsGatewayAdress mmsGatewayAdress;
        
        private IeMmsMMSC mmsMMSC;

        private IeMmsNotificationTime mmsNotificationTime;

        private IeMmsPort mmsPort;

        private IeMmsReceiveTime mmsReceiveTime;

        private IeMmsFromPhoneNr mmsFromPhoneNr;

        private IeMmsSendTime mmsSendTime;

        private IeMmsTransferTime mmsTransferTime;

        private IeMmsURI mmsURI;

        private IeServerName serverName;

        private IeTcpConnectTime tcpConnectTime;
        
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(SessionEndReport));
        }
        
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return (new SessionEndReport(identity, data));
        }
        
        protected SessionEndReport(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        public IeDnsResolutionAvgTime OptionaldnsResolutionAvgTime
        {
            get
            {
                return this.dnsResolutionAvgTime;
            }
            internal set
            {
                this.dnsResolutionAvgTime = value;
            }
        }
        
        public IeSessionDurationInMs OptionalsessionDurationInMs
        {
            get
            {
                return this.sessionDurationInMs;
            }
            internal set
            {
                this.sessionDurationInMs = value;
            }
        }
        
        public IeSessionInformation OptionalsessionInformation
        {
            get
            {
                return this.sessionInformation;
            }
            internal set
            {
                this.sessionInformation = value;
            }
        }
        
        public IePingFailCount OptionalpingFailCount
        {
            get
            {
                return this.pingFailCount;
            }
            internal set
            {
                this.pingFailCount = value;
            }
        }
        
        public IePingMaxDelay OptionalpingMaxDelay
        {
            get
            {
                return this.pingMaxDelay;
            }
            internal set
            {
                this.pingMaxDelay = value;
            }
        }
        
        public IePingMeanDelay OptionalpingMeanDelay
        {
            get
            {
                return this.pingMeanDelay;
            }
            internal set
            {
                this.pingMeanDelay = value;
            }
        }
        
        public IePingMinDelay OptionalpingMinDelay
        {
            get
            {
                return this.pingMinDelay;
            }
            internal set
            {
                this.pingMinDelay = value;
            }
        }
        
        public IePingSentCount OptionalpingSentCount
        {
            get
            {
                return this.pingSentCount;
            }
            internal set
            {
                this.pingSentCount = value;
            }
        }
        
        public IePingSuccessCount OptionalpingSuccessCount
        {
            get
            {
                return this.pingSuccessCount;
            }
            internal set
            {
                this.pingSuccessCount = value;
            }
        }
        
        public IeFtpFileSize OptionalftpFileSize
        {
            get
            {
                return this.ftpFileSize;
            }
            internal set
            {
                this.ftpFileSize = value;
            }
        }
        
        public IeFtpTargetFile OptionalftpTargetFile
        {
            get
            {
                return this.ftpTargetFile;
            }
            internal set
            {
                this.ftpTargetFile = value;
            }
        }
        
        public IeHttpContentType OptionalhttpContentType
        {
            get
            {
                return this.httpContentType;
            }
            internal set
            {
                this.httpContentType = value;
            }
        }
        
        public IeHttpImageCount OptionalhttpImageCount
        {
            get
            {
                return this.httpImageCount;
            }
            internal set
            {
                this.httpImageCount = value;
            }
        }
        
        public IeHttpImageSize OptionalhttpImageSize
        {
            get
            {
                return this.httpImageSize;
            }
            internal set
            {
                this.httpImageSize = value;
            }
        }
        
        public IeHttpTextSize OptionalhttpTextSize
        {
            get
            {
                return this.httpTextSize;
            }
            internal set
            {
                this.httpTextSize = value;
            }
        }
        
        public IeUdpMode OptionaludpMode
        {
            get
            {
                return this.udpMode;
            }
            internal set
            {
                this.udpMode = value;
            }
        }
        
        public IeUdpThroughputType OptionaludpThroughputType
        {
            get
            {
                return this.udpThroughputType;
            }
            internal set
            {
                this.udpThroughputType = value;
            }
        }
        
        public IeUdpPacketSize OptionaludpPacketSize
        {
            get
            {
                return this.udpPacketSize;
            }
            internal set
            {
                this.udpPacketSize = value;
            }
        }
        
        public IeSessionAppBytesSent OptionalsessionAppBytesSent
        {
            get
            {
                return this.sessionAppBytesSent;
            }
            internal set
            {
                this.sessionAppBytesSent = value;
            }
        }
        
        public IeAppMeanThroughputUl OptionalappMeanThroughputUl
        {
            get
            {
                return this.appMeanThroughputUl;
            }
            internal set
            {
                this.appMeanThroughputUl = value;
            }
        }
        
        public IeUdpPacketLossSent OptionaludpPacketLossSent
        {
            get
            {
                return this.udpPacketLossSent;
            }
            internal set
            {
                this.udpPacketLossSent = value;
            }
        }
        
        public IeSessionAppBytesReceived OptionalsessionAppBytesReceived
        {
            get
            {
                return this.sessionAppBytesReceived;
            }
            internal set
            {
                this.sessionAppBytesReceived = value;
            }
        }
        
        public IeAppMeanThroughputDl OptionalappMeanThroughputDl
        {
            get
            {
                return this.appMeanThroughputDl;
            }
            internal set
            {
                this.appMeanThroughputDl = value;
            }
        }
        
        public IeUdpPacketLossReceived OptionaludpPacketLossReceived
        {
            get
            {
                return this.udpPacketLossReceived;
            }
            internal set
            {
                this.udpPacketLossReceived = value;
            }
        }
        
        public IeUdpPacketsOutOfOrder OptionaludpPacketsOutOfOrder
        {
            get
            {
                return this.udpPacketsOutOfOrder;
            }
            internal set
            {
                this.udpPacketsOutOfOrder = value;
            }
        }
        
        public IeAppMaxThroughputUl OptionalappMaxThroughputUl
        {
            get
            {
                return this.appMaxThroughputUl;
            }
            internal set
            {
                this.appMaxThroughputUl = value;
            }
        }
        
        public IeAppMaxThroughputDl OptionalappMaxThroughputDl
        {
            get
            {
                return this.appMaxThroughputDl;
            }
            internal set
            {
                this.appMaxThroughputDl = value;
            }
        }
        
        public IeAppMinThroughputUl OptionalappMinThroughputUl
        {
            get
            {
                return this.appMinThroughputUl;
            }
            internal set
            {
                this.appMinThroughputUl = value;
            }
        }
        
        public IeAppMinThroughputDl OptionalappMinThroughputDl
        {
            get
            {
                return this.appMinThroughputDl;
            }
            internal set
            {
                this.appMinThroughputDl = value;
            }
        }
        
        public IeGprsAttach OptionalgprsAttach
        {
            get
            {
                return this.gprsAttach;
            }
            internal set
            {
                this.gprsAttach = value;
            }
        }
        
        public IeGprsDetach OptionalgprsDetach
        {
            get
            {
                return this.gprsDetach;
            }
            internal set
            {
                this.gprsDetach = value;
            }
        }
        
        public IeATCommand OptionalatCommand
        {
            get
            {
                return this.atCommand;
            }
            internal set
            {
                this.atCommand = value;
            }
        }
        
        public IeEmailAttach OptionalemailAttach
        {
            get
            {
                return this.emailAttach;
            }
            internal set
            {
                this.emailAttach = value;
            }
        }
        
        public IeEmailBody OptionalemailBody
        {
            get
            {
                return this.emailBody;
            }
            internal set
            {
                this.emailBody = value;
            }
        }
        
        public IeEmailAttachmentSize OptionalemailAttachmentSize
        {
            get
            {
                return this.emailAttachmentSize;
            }
            internal set
            {
                this.emailAttachmentSize = value;
            }
        }
        
        public IeEmailBodyTextSize OptionalemailBodyTextSize
        {
            get
            {
                return this.emailBodyTextSize;
            }
            internal set
            {
                this.emailBodyTextSize = value;
            }
        }
        
        public IeAudioCodec OptionalaudioCodec
        {
            get
            {
                return this.audioCodec;
            }
            internal set
            {
                this.audioCodec = value;
            }
        }
        
        public IeAudioCodecVersion OptionalaudioCodecVersion
        {
            get
            {
                return this.audioCodecVersion;
            }
            internal set
            {
                this.audioCodecVersion = value;
            }
        }
        
        public IeBitRate OptionalbitRate
        {
            get
            {
                return this.bitRate;
            }
            internal set
            {
                this.bitRate = value;
            }
        }
        
        public IeClipLength OptionalclipLength
        {
            get
            {
                return this.clipLength;
            }
            internal set
            {
                this.clipLength = value;
            }
        }
        
        public IeFrameRate OptionalframeRate
        {
            get
            {
                return this.frameRate;
            }
            internal set
            {
                this.frameRate = value;
            }
        }
        
        public IePacketLoss OptionalpacketLoss
        {
            get
            {
                return this.packetLoss;
            }
            internal set
            {
                this.packetLoss = value;
            }
        }
        
        public IeStreamingFileSize OptionalstreamingFileSize
        {
            get
            {
                return this.streamingFileSize;
            }
            internal set
            {
                this.streamingFileSize = value;
            }
        }
        
        public IeStreamingTargetFile OptionalstreamingTargetFile
        {
            get
            {
                return this.streamingTargetFile;
            }
            internal set
            {
                this.streamingTargetFile = value;
            }
        }
        
        public IeVideoCodec OptionalvideoCodec
        {
            get
            {
                return this.videoCodec;
            }
            internal set
            {
                this.videoCodec = value;
            }
        }
        
        public IeVideoCodecVersion OptionalvideoCodecVersion
        {
            get
            {
                return this.videoCodecVersion;
            }
            internal set
            {
                this.videoCodecVersion = value;
            }
        }
        
        public IeVsqiMeanScore OptionalvsqiMeanScore
        {
            get
            {
                return this.vsqiMeanScore;
            }
            internal set
            {
                this.vsqiMeanScore = value;
            }
        }
        
        public IeSMSReceive OptionalsmsReceive
        {
            get
            {
                return this.smsReceive;
            }
            internal set
            {
                this.smsReceive = value;
            }
        }
        
        public IeSMSSend OptionalsmsSend
        {
            get
            {
                return this.smsSend;
            }
            internal set
            {
                this.smsSend = value;
            }
        }
        
        public IeWapContentType OptionalwapContentType
        {
            get
            {
                return this.wapContentType;
            }
            internal set
            {
                this.wapContentType = value;
            }
        }
        
        public IeWapActivationTime OptionalwapActivationTime
        {
            get
            {
                return this.wapActivationTime;
            }
            internal set
            {
                this.wapActivationTime = value;
            }
        }
        
        public IeWapImageSize OptionalwapImageSize
        {
            get
            {
                return this.wapImageSize;
            }
            internal set
            {
                this.wapImageSize = value;
            }
        }
        
        public IeWapImageCount OptionalwapImageCount
        {
            get
            {
                return this.wapImageCount;
            }
            internal set
            {
                this.wapImageCount = value;
            }
        }
        
        public IeWapTextSize OptionalwapTextSize
        {
            get
            {
                return this.wapTextSize;
            }
            internal set
            {
                this.wapTextSize = value;
            }
        }
        
        public IeMmsApn OptionalmmsApn
        {
            get
            {
                return this.mmsApn;
            }
            internal set
            {
                this.mmsApn = value;
            }
        }
        
        public IeMmsId OptionalmmsId
        {
            get
            {
                return this.mmsId;
            }
            internal set
            {
                this.mmsId = value;
            }
        }
        
        public IeMmsGatewayAdress OptionalmmsGatewayAdress
        {
            get
            {
                return this.mmsGatewayAdress;
            }
            internal set
            {
                this.mmsGatewayAdress = value;
            }
        }
        
        public IeMmsMMSC OptionalmmsMMSC
        {
            get
            {
                return this.mmsMMSC;
            }
            internal set
            {
                this.mmsMMSC = value;
            }
        }
        
        public IeMmsNotificationTime OptionalmmsNotificationTime
        {
            get
            {
                return this.mmsNotificationTime;
            }
            internal set
            {
                this.mmsNotificationTime = value;
            }
        }
        
        public IeMmsPort OptionalmmsPort
        {
            get
            {
                return this.mmsPort;
            }
            internal set
            {
                this.mmsPort = value;
            }
        }
        
        public IeMmsReceiveTime OptionalmmsReceiveTime
        {
            get
            {
                return this.mmsReceiveTime;
            }
            internal set
            {
                this.mmsReceiveTime = value;
            }
        }
        
        public IeMmsFromPhoneNr OptionalmmsFromPhoneNr
        {
            get
            {
                return this.mmsFromPhoneNr;
            }
            internal set
            {
                this.mmsFromPhoneNr = value;
            }
        }
        
        public IeMmsSendTime OptionalmmsSendTime
        {
            get
            {
                return this.mmsSendTime;
            }
            internal set
            {
                this.mmsSendTime = value;
            }
        }
        
        public IeMmsTransferTime OptionalmmsTransferTime
        {
            get
            {
                return this.mmsTransferTime;
            }
            internal set
            {
                this.mmsTransferTime = value;
            }
        }
        
        public IeMmsURI OptionalmmsURI
        {
            get
            {
                return this.mmsURI;
            }
            internal set
            {
                this.mmsURI = value;
            }
        }
        
        public IeServerName OptionalserverName
        {
            get
            {
                return this.serverName;
            }
            internal set
            {
                this.serverName = value;
            }
        }
        
        public IeTcpConnectTime OptionaltcpConnectTime
        {
            get
            {
                return this.tcpConnectTime;
            }
            internal set
            {
                this.tcpConnectTime = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            bool interestingCursor = false;
            do
            {
                if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 241U) && (this.OptionaldnsResolutionAvgTime == null)))
                {
                    IeDnsResolutionAvgTime dnsResolutionAvgTime = new IeDnsResolutionAvgTime();
                    dnsResolutionAvgTime.Decode(frame, cursor, context);
                    this.OptionaldnsResolutionAvgTime = dnsResolutionAvgTime;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 186U) && (this.OptionalsessionDurationInMs == null)))
                {
                    IeSessionDurationInMs sessionDurationInMs = new IeSessionDurationInMs();
                    sessionDurationInMs.Decode(frame, cursor, context);
                    this.OptionalsessionDurationInMs = sessionDurationInMs;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 122U) && (this.OptionalsessionInformation == null)))
                {
                    IeSessionInformation sessionInformation = new IeSessionInformation();
                    sessionInformation.Decode(frame, cursor, context);
                    this.OptionalsessionInformation = sessionInformation;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 130U) && (this.OptionalpingFailCount == null)))
                {
                    IePingFailCount pingFailCount = new IePingFailCount();
                    pingFailCount.Decode(frame, cursor, context);
                    this.OptionalpingFailCount = pingFailCount;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 131U) && (this.OptionalpingMaxDelay == null)))
                {
                    IePingMaxDelay pingMaxDelay = new IePingMaxDelay();
                    pingMaxDelay.Decode(frame, cursor, context);
                    this.OptionalpingMaxDelay = pingMaxDelay;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 133U) && (this.OptionalpingMeanDelay == null)))
                {
                    IePingMeanDelay pingMeanDelay = new IePingMeanDelay();
                    pingMeanDelay.Decode(frame, cursor, context);
                    this.OptionalpingMeanDelay = pingMeanDelay;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 132U) && (this.OptionalpingMinDelay == null)))
                {
                    IePingMinDelay pingMinDelay = new IePingMinDelay();
                    pingMinDelay.Decode(frame, cursor, context);
                    this.OptionalpingMinDelay = pingMinDelay;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 128U) && (this.OptionalpingSentCount == null)))
                {
                    IePingSentCount pingSentCount = new IePingSentCount();
                    pingSentCount.Decode(frame, cursor, context);
                    this.OptionalpingSentCount = pingSentCount;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 129U) && (this.OptionalpingSuccessCount == null)))
                {
                    IePingSuccessCount pingSuccessCount = new IePingSuccessCount();
                    pingSuccessCount.Decode(frame, cursor, context);
                    this.OptionalpingSuccessCount = pingSuccessCount;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 135U) && (this.OptionalftpFileSize == null)))
                {
                    IeFtpFileSize ftpFileSize = new IeFtpFileSize();
                    ftpFileSize.Decode(frame, cursor, context);
                    this.OptionalftpFileSize = ftpFileSize;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 134U) && (this.OptionalftpTargetFile == null)))
                {
                    IeFtpTargetFile ftpTargetFile = new IeFtpTargetFile();
                    ftpTargetFile.Decode(frame, cursor, context);
                    this.OptionalftpTargetFile = ftpTargetFile;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 136U) && (this.OptionalhttpContentType == null)))
                {
                    IeHttpContentType httpContentType = new IeHttpContentType();
                    httpContentType.Decode(frame, cursor, context);
                    this.OptionalhttpContentType = httpContentType;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 139U) && (this.OptionalhttpImageCount == null)))
                {
                    IeHttpImageCount httpImageCount = new IeHttpImageCount();
                    httpImageCount.Decode(frame, cursor, context);
                    this.OptionalhttpImageCount = httpImageCount;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 138U) && (this.OptionalhttpImageSize == null)))
                {
                    IeHttpImageSize httpImageSize = new IeHttpImageSize();
                    httpImageSize.Decode(frame, cursor, context);
                    this.OptionalhttpImageSize = httpImageSize;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 137U) && (this.OptionalhttpTextSize == null)))
                {
                    IeHttpTextSize httpTextSize = new IeHttpTextSize();
                    httpTextSize.Decode(frame, cursor, context);
                    this.OptionalhttpTextSize = httpTextSize;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 243U) && (this.OptionaludpMode == null)))
                {
                    IeUdpMode udpMode = new IeUdpMode();
                    udpMode.Decode(frame, cursor, context);
                    this.OptionaludpMode = udpMode;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 244U) && (this.OptionaludpThroughputType == null)))
                {
                    IeUdpThroughputType udpThroughputType = new IeUdpThroughputType();
                    udpThroughputType.Decode(frame, cursor, context);
                    this.OptionaludpThroughputType = udpThroughputType;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 245U) && (this.OptionaludpPacketSize == null)))
                {
                    IeUdpPacketSize udpPacketSize = new IeUdpPacketSize();
                    udpPacketSize.Decode(frame, cursor, context);
                    this.OptionaludpPacketSize = udpPacketSize;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 68U) && (this.OptionalsessionAppBytesSent == null)))
                {
                    IeSessionAppBytesSent sessionAppBytesSent = new IeSessionAppBytesSent();
                    sessionAppBytesSent.Decode(frame, cursor, context);
                    this.OptionalsessionAppBytesSent = sessionAppBytesSent;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 181U) && (this.OptionalappMeanThroughputUl == null)))
                {
                    IeAppMeanThroughputUl appMeanThroughputUl = new IeAppMeanThroughputUl();
                    appMeanThroughputUl.Decode(frame, cursor, context);
                    this.OptionalappMeanThroughputUl = appMeanThroughputUl;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 249U) && (this.OptionaludpPacketLossSent == null)))
                {
                    IeUdpPacketLossSent udpPacketLossSent = new IeUdpPacketLossSent();
                    udpPacketLossSent.Decode(frame, cursor, context);
                    this.OptionaludpPacketLossSent = udpPacketLossSent;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 70U) && (this.OptionalsessionAppBytesReceived == null)))
                {
                    IeSessionAppBytesReceived sessionAppBytesReceived = new IeSessionAppBytesReceived();
                    sessionAppBytesReceived.Decode(frame, cursor, context);
                    this.OptionalsessionAppBytesReceived = sessionAppBytesReceived;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 182U) && (this.OptionalappMeanThroughputDl == null)))
                {
                    IeAppMeanThroughputDl appMeanThroughputDl = new IeAppMeanThroughputDl();
                    appMeanThroughputDl.Decode(frame, cursor, context);
                    this.OptionalappMeanThroughputDl = appMeanThroughputDl;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 248U) && (this.OptionaludpPacketLossReceived == null)))
                {
                    IeUdpPacketLossReceived udpPacketLossReceived = new IeUdpPacketLossReceived();
                    udpPacketLossReceived.Decode(frame, cursor, context);
                    this.OptionaludpPacketLossReceived = udpPacketLossReceived;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 246U) && (this.OptionaludpPacketsOutOfOrder == null)))
                {
                    IeUdpPacketsOutOfOrder udpPacketsOutOfOrder = new IeUdpPacketsOutOfOrder();
                    udpPacketsOutOfOrder.Decode(frame, cursor, context);
                    this.OptionaludpPacketsOutOfOrder = udpPacketsOutOfOrder;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 177U) && (this.OptionalappMaxThroughputUl == null)))
                {
                    IeAppMaxThroughputUl appMaxThroughputUl = new IeAppMaxThroughputUl();
                    appMaxThroughputUl.Decode(frame, cursor, context);
                    this.OptionalappMaxThroughputUl = appMaxThroughputUl;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 178U) && (this.OptionalappMaxThroughputDl == null)))
                {
                    IeAppMaxThroughputDl appMaxThroughputDl = new IeAppMaxThroughputDl();
                    appMaxThroughputDl.Decode(frame, cursor, context);
                    this.OptionalappMaxThroughputDl = appMaxThroughputDl;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 179U) && (this.OptionalappMinThroughputUl == null)))
                {
                    IeAppMinThroughputUl appMinThroughputUl = new IeAppMinThroughputUl();
                    appMinThroughputUl.Decode(frame, cursor, context);
                    this.OptionalappMinThroughputUl = appMinThroughputUl;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 180U) && (this.OptionalappMinThroughputDl == null)))
                {
                    IeAppMinThroughputDl appMinThroughputDl = new IeAppMinThroughputDl();
                    appMinThroughputDl.Decode(frame, cursor, context);
                    this.OptionalappMinThroughputDl = appMinThroughputDl;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 183U) && (this.OptionalgprsAttach == null)))
                {
                    IeGprsAttach gprsAttach = new IeGprsAttach();
                    gprsAttach.Decode(frame, cursor, context);
                    this.OptionalgprsAttach = gprsAttach;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 184U) && (this.OptionalgprsDetach == null)))
                {
                    IeGprsDetach gprsDetach = new IeGprsDetach();
                    gprsDetach.Decode(frame, cursor, context);
                    this.OptionalgprsDetach = gprsDetach;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 185U) && (this.OptionalatCommand == null)))
                {
                    IeATCommand atCommand = new IeATCommand();
                    atCommand.Decode(frame, cursor, context);
                    this.OptionalatCommand = atCommand;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 188U) && (this.OptionalemailAttach == null)))
                {
                    IeEmailAttach emailAttach = new IeEmailAttach();
                    emailAttach.Decode(frame, cursor, context);
                    this.OptionalemailAttach = emailAttach;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 187U) && (this.OptionalemailBody == null)))
                {
                    IeEmailBody emailBody = new IeEmailBody();
                    emailBody.Decode(frame, cursor, context);
                    this.OptionalemailBody = emailBody;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 191U) && (this.OptionalemailAttachmentSize == null)))
                {
                    IeEmailAttachmentSize emailAttachmentSize = new IeEmailAttachmentSize();
                    emailAttachmentSize.Decode(frame, cursor, context);
                    this.OptionalemailAttachmentSize = emailAttachmentSize;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 190U) && (this.OptionalemailBodyTextSize == null)))
                {
                    IeEmailBodyTextSize emailBodyTextSize = new IeEmailBodyTextSize();
                    emailBodyTextSize.Decode(frame, cursor, context);
                    this.OptionalemailBodyTextSize = emailBodyTextSize;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 195U) && (this.OptionalaudioCodec == null)))
                {
                    IeAudioCodec audioCodec = new IeAudioCodec();
                    audioCodec.Decode(frame, cursor, context);
                    this.OptionalaudioCodec = audioCodec;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 196U) && (this.OptionalaudioCodecVersion == null)))
                {
                    IeAudioCodecVersion audioCodecVersion = new IeAudioCodecVersion();
                    audioCodecVersion.Decode(frame, cursor, context);
                    this.OptionalaudioCodecVersion = audioCodecVersion;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 126U) && (this.OptionalbitRate == null)))
                {
                    IeBitRate bitRate = new IeBitRate();
                    bitRate.Decode(frame, cursor, context);
                    this.OptionalbitRate = bitRate;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 127U) && (this.OptionalclipLength == null)))
                {
                    IeClipLength clipLength = new IeClipLength();
                    clipLength.Decode(frame, cursor, context);
                    this.OptionalclipLength = clipLength;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 125U) && (this.OptionalframeRate == null)))
                {
                    IeFrameRate frameRate = new IeFrameRate();
                    frameRate.Decode(frame, cursor, context);
                    this.OptionalframeRate = frameRate;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 192U) && (this.OptionalpacketLoss == null)))
                {
                    IePacketLoss packetLoss = new IePacketLoss();
                    packetLoss.Decode(frame, cursor, context);
                    this.OptionalpacketLoss = packetLoss;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 123U) && (this.OptionalstreamingFileSize == null)))
                {
                    IeStreamingFileSize streamingFileSize = new IeStreamingFileSize();
                    streamingFileSize.Decode(frame, cursor, context);
                    this.OptionalstreamingFileSize = streamingFileSize;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 197U) && (this.OptionalstreamingTargetFile == null)))
                {
                    IeStreamingTargetFile streamingTargetFile = new IeStreamingTargetFile();
                    streamingTargetFile.Decode(frame, cursor, context);
                    this.OptionalstreamingTargetFile = streamingTargetFile;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 193U) && (this.OptionalvideoCodec == null)))
                {
                    IeVideoCodec videoCodec = new IeVideoCodec();
                    videoCodec.Decode(frame, cursor, context);
                    this.OptionalvideoCodec = videoCodec;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 194U) && (this.OptionalvideoCodecVersion == null)))
                {
                    IeVideoCodecVersion videoCodecVersion = new IeVideoCodecVersion();
                    videoCodecVersion.Decode(frame, cursor, context);
                    this.OptionalvideoCodecVersion = videoCodecVersion;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 124U) && (this.OptionalvsqiMeanScore == null)))
                {
                    IeVsqiMeanScore vsqiMeanScore = new IeVsqiMeanScore();
                    vsqiMeanScore.Decode(frame, cursor, context);
                    this.OptionalvsqiMeanScore = vsqiMeanScore;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 203U) && (this.OptionalsmsReceive == null)))
                {
                    IeSMSReceive smsReceive = new IeSMSReceive();
                    smsReceive.Decode(frame, cursor, context);
                    this.OptionalsmsReceive = smsReceive;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 202U) && (this.OptionalsmsSend == null)))
                {
                    IeSMSSend smsSend = new IeSMSSend();
                    smsSend.Decode(frame, cursor, context);
                    this.OptionalsmsSend = smsSend;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 208U) && (this.OptionalwapContentType == null)))
                {
                    IeWapContentType wapContentType = new IeWapContentType();
                    wapContentType.Decode(frame, cursor, context);
                    this.OptionalwapContentType = wapContentType;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 212U) && (this.OptionalwapActivationTime == null)))
                {
                    IeWapActivationTime wapActivationTime = new IeWapActivationTime();
                    wapActivationTime.Decode(frame, cursor, context);
                    this.OptionalwapActivationTime = wapActivationTime;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 210U) && (this.OptionalwapImageSize == null)))
                {
                    IeWapImageSize wapImageSize = new IeWapImageSize();
                    wapImageSize.Decode(frame, cursor, context);
                    this.OptionalwapImageSize = wapImageSize;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 211U) && (this.OptionalwapImageCount == null)))
                {
                    IeWapImageCount wapImageCount = new IeWapImageCount();
                    wapImageCount.Decode(frame, cursor, context);
                    this.OptionalwapImageCount = wapImageCount;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 209U) && (this.OptionalwapTextSize == null)))
                {
                    IeWapTextSize wapTextSize = new IeWapTextSize();
                    wapTextSize.Decode(frame, cursor, context);
                    this.OptionalwapTextSize = wapTextSize;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 228U) && (this.OptionalmmsApn == null)))
                {
                    IeMmsApn mmsApn = new IeMmsApn();
                    mmsApn.Decode(frame, cursor, context);
                    this.OptionalmmsApn = mmsApn;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 225U) && (this.OptionalmmsId == null)))
                {
                    IeMmsId mmsId = new IeMmsId();
                    mmsId.Decode(frame, cursor, context);
                    this.OptionalmmsId = mmsId;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 230U) && (this.OptionalmmsGatewayAdress == null)))
                {
                    IeMmsGatewayAdress mmsGatewayAdress = new IeMmsGatewayAdress();
                    mmsGatewayAdress.Decode(frame, cursor, context);
                    this.OptionalmmsGatewayAdress = mmsGatewayAdress;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 229U) && (this.OptionalmmsMMSC == null)))
                {
                    IeMmsMMSC mmsMMSC = new IeMmsMMSC();
                    mmsMMSC.Decode(frame, cursor, context);
                    this.OptionalmmsMMSC = mmsMMSC;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 233U) && (this.OptionalmmsNotificationTime == null)))
                {
                    IeMmsNotificationTime mmsNotificationTime = new IeMmsNotificationTime();
                    mmsNotificationTime.Decode(frame, cursor, context);
                    this.OptionalmmsNotificationTime = mmsNotificationTime;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 231U) && (this.OptionalmmsPort == null)))
                {
                    IeMmsPort mmsPort = new IeMmsPort();
                    mmsPort.Decode(frame, cursor, context);
                    this.OptionalmmsPort = mmsPort;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 232U) && (this.OptionalmmsReceiveTime == null)))
                {
                    IeMmsReceiveTime mmsReceiveTime = new IeMmsReceiveTime();
                    mmsReceiveTime.Decode(frame, cursor, context);
                    this.OptionalmmsReceiveTime = mmsReceiveTime;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 235U) && (this.OptionalmmsFromPhoneNr == null)))
                {
                    IeMmsFromPhoneNr mmsFromPhoneNr = new IeMmsFromPhoneNr();
                    mmsFromPhoneNr.Decode(frame, cursor, context);
                    this.OptionalmmsFromPhoneNr = mmsFromPhoneNr;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 226U) && (this.OptionalmmsSendTime == null)))
                {
                    IeMmsSendTime mmsSendTime = new IeMmsSendTime();
                    mmsSendTime.Decode(frame, cursor, context);
                    this.OptionalmmsSendTime = mmsSendTime;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 227U) && (this.OptionalmmsTransferTime == null)))
                {
                    IeMmsTransferTime mmsTransferTime = new IeMmsTransferTime();
                    mmsTransferTime.Decode(frame, cursor, context);
                    this.OptionalmmsTransferTime = mmsTransferTime;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 234U) && (this.OptionalmmsURI == null)))
                {
                    IeMmsURI mmsURI = new IeMmsURI();
                    mmsURI.Decode(frame, cursor, context);
                    this.OptionalmmsURI = mmsURI;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 189U) && (this.OptionalserverName == null)))
                {
                    IeServerName serverName = new IeServerName();
                    serverName.Decode(frame, cursor, context);
                    this.OptionalserverName = serverName;
                }
                else if ((NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 242U) && (this.OptionaltcpConnectTime == null)))
                {
                    IeTcpConnectTime tcpConnectTime = new IeTcpConnectTime();
                    tcpConnectTime.Decode(frame, cursor, context);
                    this.OptionaltcpConnectTime = tcpConnectTime;
                }
                else
                {
                    interestingCursor = true;
                }
            }
            while ((interestingCursor == false));
        }
    }
}
