namespace NORRIRA.Decoder.Messages.Sip
{
    internal enum SipMessageType : byte
    {
        Invalid,
        Request,
        Response
    }

    /// <summary>
    /// REQUEST_METHOD enumeration.
    /// </summary>
    public enum RequestMethod
    {
        /// <summary>
        /// Invalid value
        /// </summary>
        Invalid = 0x0000, 

        /// <summary>
        ///  ACK 
        /// </summary>
        Ack = 0x0001, 

        /// <summary>
        ///  BYE 
        /// </summary>
        Bye = 0x0002, 

        /// <summary>
        ///  CANCEL 
        /// </summary>
        Cancel = 0x0003, 

        /// <summary>
        ///  INFO 
        /// </summary>
        Info = 0x0004, 

        /// <summary>
        ///  INVITE 
        /// </summary>
        Invite = 0x0005, 

        /// <summary>
        ///  MESSAGE 
        /// </summary>
        Message = 0x0006, 

        /// <summary>
        ///  NOTIFY 
        /// </summary>
        Notify = 0x0007, 

        /// <summary>
        ///  OPTIONS 
        /// </summary>
        Options = 0x0008, 

        /// <summary>
        ///  PRACK 
        /// </summary>
        Prack = 0x0009, 

        /// <summary>
        ///  PUBLISH 
        /// </summary>
        Publish = 0x000a, 

        /// <summary>
        ///  REFER 
        /// </summary>
        Refer = 0x000b, 

        /// <summary>
        ///  REGISTER 
        /// </summary>
        Register = 0x000c, 

        /// <summary>
        ///  SUBSCRIBE 
        /// </summary>
        Subscribe = 0x000d, 

        /// <summary>
        ///  UPDATE 
        /// </summary>
        Update = 0x000e, 

        /// <summary>
        /// A Qualcomm IMS debug packet, no SIP request (210's QualcommUtility gives it to the IMS packets it maps to no method).
        /// </summary>
        Debug = 0x000f,
    }
}
