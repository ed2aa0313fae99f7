using System;

namespace WinWAPMMSClient
{
    /// <summary>
    /// EncodingVersion defaults to Encoding13 for every new instance.
    /// </summary>
    public class MMSProxyInfo
    {
        public MMSProxyInfo()
        {
            EncodingVersion = TEncodingVersion.Encoding13;
        }

        public String UserName;
        public String Password;
        public String URI;
        public String Headers;
        public TEncodingVersion EncodingVersion;
    }

    public class MMSConnectionInfo
    {
        public String UserName;
        public String Password;
        public String Headers;

        // proxy address
        public String ProxyAddress;

        // port on the proxy for communications
        public ushort ProxyPort;

        // this client address
        public String LocalAddress;

        // local port from which to communicate
        public ushort LocalPort;

        // Data encapsulation (preferably connectionless mode) - READ/WRITE
        private TConnectionMode connectMode;

        /// <summary>
        /// Setting the mode can also change ProxyPort; see putConnectMode.
        /// </summary>
        public TConnectionMode ConnectionMode
        {
            get { return connectMode; }
            set { putConnectMode(value); }
        }

        private void putConnectMode(TConnectionMode newMode)
        {
            // Order must match the mapped mode index: ModeCL to ModeSCO at 0-3, ModeHTTP at 4,
            // ModeHTTPS at 5.
            ushort[] proxyToUseWithConnMode = {
                SOLSAREN_CL_WTP_PROXY_PORT,         
                SOLSAREN_CO_WTP_PROXY_PORT,         
                SOLSAREN_CL_SOLSAREN_WTP_PROXY_PORT,     
                SOLSAREN_CO_SOLSAREN_CO_WTP_PROXY_PORT,
                HTTP_PROXY_PORT,
                HTTPS_PROXY_PORT };

            // HTTP modes are shifted down by 6 to follow the four SOLSAREN entries. For example,
            // ModeHTTP 10 becomes 4 and ModeHTTPS 11 becomes 5. Only defined modes fall inside the
            // array.
            int currentMode = ((int)connectMode >= (int)TConnectionMode.ModeHTTP) ?      
                                    (int)connectMode - 6 : (int)connectMode;

            int newModeIndex = ((int)newMode >= (int)TConnectionMode.ModeHTTP) ?
                                    (int)newMode - 6 : (int)newMode;

            // The port follows the mode only while it still holds the default of the old mode. For
            // example, 9200 under ModeCL becomes 443 on switching to ModeHTTPS, while 8080 is
            // kept. A new instance has port 0, so no default is filled in.
            if (ProxyPort == proxyToUseWithConnMode[currentMode])
                ProxyPort = proxyToUseWithConnMode[newModeIndex];

            // This must come after currentMode is computed, because that reads the old mode.
            connectMode = newMode;
        }

        private const ushort HTTP_PROXY_PORT = 80;
        private const ushort HTTPS_PROXY_PORT = 443;

        // The decapsulation layers for connectionless mode
        private const ushort SOLSAREN_CL_WTP_PROXY_PORT = 9200;
         
        // the decapupulation layers for connection oriented mode
        private const ushort SOLSAREN_CO_WTP_PROXY_PORT = 9201;			

        // the decapupulation layers for secure connectionless mode
        private const ushort SOLSAREN_CL_SOLSAREN_WTP_PROXY_PORT = 9202;				

        // the decapupulation layers for secure connection oriented mode
        private const ushort SOLSAREN_CO_SOLSAREN_CO_WTP_PROXY_PORT = 9203;		
    }

    // Send (and receive) MMS messages using this connection mode
    public enum TConnectionMode
    {
        ModeCL = 0, // Connectionless operating mode.
        ModeCO,     // Connection-oriented operating mode.
        ModeBRIVOBEX,    // Secure connectionless operating mode.
        ModeSCO,    // Secure connection-oriented operating mode.
        /// <summary>
        /// The gap after ModeSCO is relied on by the "- 6" in putConnectMode, so both must change
        /// together.
        /// </summary>
        ModeHTTP = 10,   // Connection goes over plain HTTP
        ModeHTTPS   // Connection goes over secure HTTP
    }

    public enum TEncodingVersion
    {
        Encoding12 = 0x12,
        Encoding13 = 0x13,
        Encoding14 = 0x14
    }

    // MMS version support
    public enum TVersion
    {
        Version10 = 0x10,     // MMS 1.0
        VersionUnknown = 0xff // Used when version could not be deducted
    }

    // MMS message type 
    public enum TMessageType
    {
        SendReq = 0x80,       // MMSM-Send.request
        SendConf = 0x81,      // MMSM-Send.response
        NotificationInd = 0x82, // MMSM-Notification.indication
        NotifyRespInd = 0x83, // MMSM-Notification.response
        RetrieveConf = 0x84,  // MMSM-Retrieve.response
        AcknowledgeInd = 0x85, // MMSM-Acknowledge.indication
        DeliveryInd = 0x86,   // MMSM-Delivery.indication
        TypeUnknown = 0xff    // used when MMSS receives unknown message type
    }

    // See WAP-209 specs here;  Value with 0x80 bit set have data
    //                 applicable to the specific response
    public enum TResponseStatus
    {
        /// <summary>
        /// Following members take consecutive values from 0x81, so inserting or reordering one
        /// shifts every later code.
        /// </summary>
        RespOk = 0x80,                 // Operation succesfully completed.
        RespUnspecified,               // Error: an unspecified error occured.
        RespServiceDenied,             // Error: service denied - temporary failure
        RespMessageFormat,             // Error: message format is corrupt
        RespSendingAddress,            // Error: sending address unresolved
        RespMessageNotFound,           // Error: message not found
        RespNetworkProblem,            // Error: a network problem occured.
        RespContentNotAccepted,        // Error: content could not be accepted
        RespUnsupportedMessage,        // Error: unsupported message
        RespUnknown = 0xff             // value is in response, but is unrecognized
    }

    public enum TMessageClass
    {
        /// <summary>
        /// Values run consecutively from 0x80, so MessageUnknown is 0x84, not 0xff as in the other
        /// enums.
        /// </summary>
        MessagePersonal = 0x80,      // Message is personal message
        MessageAdvertisement,        // Message is advertisement
        MessageInformational,        // Message of informational nature
        MessageAuto,                 // Message is auto generated
        MessageUnknown               // value is in response, but is unrecognized
    }

    public enum TMessagePriority
    {
        /// <summary>
        /// PriorityUnknown is 0x83, not 0xff.
        /// </summary>
        PriorityLow = 0x80,      // Message priority is low
        PriorityNormal,          // Message priority is normal
        PriorityHigh,             // Message priority is high  
        PriorityUnknown          // value is in response, but is unrecognized
    }

    public enum TSenderVisibility
    {
        /// <summary>
        /// SenderVisibilityUnknown is 0x82, not 0xff.
        /// </summary>
        SenderShow = 0x80, // sender visible to recipient      
        SenderHide,        // sender NOT visible to recipient
        SenderVisibilityUnknown // sender visiblity could not be determined
    }


    // Values returned in message status field
    public enum TStatus
    {
        /// <summary>
        /// Values run 0x80 to 0x87 by position; only StatusUnknown is fixed at 0xff.
        /// </summary>
        StatusExpired = 0x80,     
        StatusRetrieved,          
        StatusRejected,           
        StatusDeffered,           
        StatusUnrecognized,       
        StatusIndeterminate,      
        StatusForwarded,          
        StatusUnreachable,        
        StatusUnknown = 0xff      // value is in response, but is unrecognized
    }

    // Error codes returned when attempting to create a message.
    public enum TMMSComposeError
    {
        MMS_ERR_SUCCESS          = 0,
        MMS_ERR_OK               = MMS_ERR_SUCCESS,
        MMS_ERR_INVALID_ARG      = 1,
        MMS_ERR_NOMEMORY         = 2,
        MMS_ERR_HEADER_MISSED    = 3,
        MMS_ERR_DECODE           = 4,
        MMS_ERR_ENCODE           = 5,
        MMS_ERR_MORE_DATA        = 6,
        MMS_ERR_HEADER_NOT_ALLOWED = 7,
        MMS_ERR_INVALID_DECODING_VERSION = 8,
        MMS_ERR_NOT_IMPLEMENTED  = 9,
        MMS_ERR_WRONG_HEADER     = 10,
        MMS_ERR_CONTENT_MISSED   = 11
    }
}
