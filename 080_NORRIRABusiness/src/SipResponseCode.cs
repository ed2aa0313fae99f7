namespace NORRIRA.Business
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.DataModel;

    using NORRIRA.Business.Properties;

    /// <summary>
    /// This entity contains data associated to a SIP response code as specified in IETF RFC 3261.
    /// <para>
    /// SIP response codes are classified as follows:
    /// </para>
    /// 1xx: Trying, Information responses - request received process ongoing.
    /// <para>
    /// 2xx: Success - the action was successfully received, processed, and accepted. 
    /// </para>
    /// <para>
    /// 3xx: Redirect - further action needs to be taken in order to complete the request. 
    /// </para>
    /// <para>
    /// 4xx: Client Error - the request contains bad syntax or cannot be fulfilled at this server. 
    /// </para>
    /// <para>
    /// 5xx: Server Failure - the server failed to fulfill an apparently valid request. 
    /// </para>
    /// <para>
    /// 6xx: Global Failure - the request cannot be fulfilled at any server. 
    /// </para>
    /// </summary>
    [Serializable]
    public sealed class SipResponseCode : BusinessEntity<SipResponseCode>, ICloneable<SipResponseCode>
    {
        /// <summary>
        /// SIP response code for: "100 Trying"
        /// <para>
        /// This response indicates that some unspecified action is being taken on behalf of this call (for example, a database is being consulted), but the user has not been informed of the result of the action.  The purpose of the 100 (Trying) response is to stop retransmissions of the request.  Receipt of a 100 (Trying) response MUST cancel the Timer E request retransmit timer (if it has not already fired).  Receipt of a 100 (Trying) response MUST NOT cancel the Timer F request retransmission timer.  Receipt of a 100 (Trying) response MUST NOT cancel any of the timers in the INVITE server transaction.  The 100 (Trying) is an optional response and can only be sent statelessly when the request is received over an unreliable transport such as UDP (see Section 8.2.6.1). 
        /// </para>
        /// </summary>
        public const short Code100Trying = 100;

        /// <summary>
        /// SIP response code for: "180 Ringing"
        /// <para>
        /// The UA receiving the INVITE is trying to alert the user.  This response MAY be used to initiate local ringback.
        /// </para>
        /// </summary>
        public const short Code180Ringing = 180;

        /// <summary>
        /// SIP response code for: "200 OK"
        /// <para>
        /// The request has succeeded.  The information returned with the response depends on the method used in the request, for example:INVITE: The callee has agreed to participate in the call.  The message body contains a description of the media session that the callee wants to use for the call (i.e., the callee's "session description").
        /// </para>
        /// </summary>
        public const short Code200Ok = 200;

        /// <summary>
        /// SIP response code for: "401 Unauthorized"
        /// <para>
        /// The request requires user authentication.  This response is issued by UASs and registrars, while 407 (Proxy Authentication) is used by proxy servers.
        /// </para>
        /// </summary>
        public const short Code401Unauthorized = 401;

        /// <summary>
		/// SIP response code for: "407 Proxy Authentication Required"
        /// <para>
        /// This code is similar to 401 (Unauthorized), but indicates that the client MUST first authenticate itself with the proxy.  SIP access control follows the HTTP Basic and Digest access authentication models.  HTTP access authentication is explained in [4].  HTTP/1.1 allows both Basic and Digest access control mechanisms, whereas RFC 2068 and RFC 2069 specified only the Digest scheme within SIP.  This document, along with its predecessor, RFC 2543, also adds TLS as one of the acceptable authentication schemes.
        /// </para>
        /// </summary>
        public const short Code407ProxyAuthenticationRequired = 407;

        /// <summary>
        /// SIP response code for: "422 Session Interval Too Small"
        /// <para>
        /// Session Timers is an extension to SIP defined in IETF RFC 4028. The Session Timer provides a keep alive mechanism for an established session,
        /// allowing the user agents (or any back-to-back user agents along the signalling path) to refresh the session at a specified interval, or timeout and tear down the session if a successful refresh has not occurred within said time.<br />
        /// The 422 (Session Interval Too Small) response is used by a UAS to reject a request containing a Session-Expires header field with a field value that is too small. This response MUST contain a Min-SE header field. 
        /// </para>
        /// </summary>
        public const short Code422SessionIntervalTooSmall = 422;
        /// <summary>
        /// SIP response code for: "480 Temporarily Unavailable"
        /// <para>
        /// The callee's end system was contacted successfully, but the callee is currently unavailable
        /// </para>
        /// </summary>
        public const short Code480TemporarilyUnavailable = 480;

        /// <summary>
        /// SIP response code for: "487 Request Terminated"
        /// <para>
        /// The request was terminated by a BYE or CANCEL request.
        /// </para>
        /// </summary>
        public const short Code487RequestTerminated = 487;

        /// <summary>
        /// SIP response code for: "503 Service Unavailable"
        /// <para>
        /// The server is temporarily unable to process the request due to a temporary overloading or maintenance of the server.
        /// </para>
        /// </summary>
        public const short Code503ServiceUnavailable = 503;
       

        private const short MinResponseCode = 100;
        private const short MaxResponseCode = 699;

        private readonly int? responseCode;

        private static readonly SipResponseCode InvalidSipResponseCodeObject;

        private static readonly Dictionary<int, string> SipStandardResponsePhrases;

        /// <summary>
        /// Create a deep copy of the object
        /// </summary>
        /// <returns></returns>
        public SipResponseCode Clone()
        {
            return new SipResponseCode(this);
        }

        /// <summary>
        /// Convert class into a Int32
        /// </summary>
        /// <returns></returns>
        public int? ToInt32()
        {
            return responseCode;
        }

        /// <summary>
        /// Returns if entity is valid or not.
        /// </summary>
        public bool IsValid
        {
            get
            {
                return (responseCode != null);
            }
        }

        /// <summary>
        /// Gets an object for an invalid state
        /// </summary>
        public static SipResponseCode InvalidValue
        {
            get
            {
                return InvalidSipResponseCodeObject;
            }
        }

        /// <summary>
        /// Create the object hash code
        /// </summary>
        /// <returns>Hash Code</returns>
        public override int GetHashCode()
        {
            return responseCode.GetHashCode();
        }

        /// <summary>
        /// Return the text representation of the object data
        /// </summary>
        /// <returns>String</returns>
        public override string ToString()
        {
            return responseCode.ToString();
        }

        /// <summary>
        /// Gets the textual reason phrase standard for this response code, if it exists.
        /// </summary>
        public string StandardReasonPhrase
        {
            get
            {
                string reasonPhrase = string.Empty;

                string temp;
                if (responseCode != null &&
                    SipStandardResponsePhrases.TryGetValue(responseCode.Value, out temp)) 
                {
                    reasonPhrase = temp;
                }
                return reasonPhrase;
            }
        }
        /// <summary>
        /// Called to compare objects, this method must exist as all comparison methods eventually call it.
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        protected override int OnCompareTo(SipResponseCode other)
        {
            if (other == null) return 1;

            if (this.responseCode == null)
            {
                if (other.responseCode == null)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            else{

                if (other.responseCode == null)
                {
                    return 1;
                }
                else
                {
                    return this.responseCode.Value.CompareTo(other.responseCode.Value);
                }
            }
        }

        private SipResponseCode()
        {
            return;
        }

        /// <summary>
        /// Written: the constructor from a status code that 311's MTSI composers call; it stood nowhere while its range
        /// check (IsWithinRange) did. A code outside 100-699 gives an invalid response code (guess: rather than a throw).
        /// </summary>
        public SipResponseCode(int responseCode)
        {
            if (IsWithinRange(responseCode))
            {
                this.responseCode = responseCode;
            }
        }

        private SipResponseCode(SipResponseCode source)
        {
            if (source == null)
            {
                throw new ArgumentNullException(Resources.SourceIsNull);
            } 

            this.responseCode = source.responseCode;

            return;
        }

        /// <summary>
        /// Return true if response code is within range
        /// </summary>
        /// <param name="responseCode"></param>
        /// <returns></returns>
        private static bool IsWithinRange(int responseCode)
        {
            return (responseCode >= MinResponseCode && responseCode<=MaxResponseCode);
        }

        static SipResponseCode()
        {
            // Initialise the INVALID response code object
            // This object should only be referenced to compare unknown or invalid values of
            // SipResponseCode objects.
            InvalidSipResponseCodeObject = new SipResponseCode();

            SipStandardResponsePhrases = new Dictionary<int, string>();

            SipStandardResponsePhrases.Add(100, Resources.SIP_100);
            SipStandardResponsePhrases.Add(180, Resources.SIP_180);
            SipStandardResponsePhrases.Add(181, Resources.SIP_181);
            SipStandardResponsePhrases.Add(182, Resources.SIP_182);
            SipStandardResponsePhrases.Add(183, Resources.SIP_183);
            SipStandardResponsePhrases.Add(200, Resources.SIP_200);
            SipStandardResponsePhrases.Add(202, Resources.SIP_202);
            SipStandardResponsePhrases.Add(300, Resources.SIP_300);
            SipStandardResponsePhrases.Add(301, Resources.SIP_301);
            SipStandardResponsePhrases.Add(302, Resources.SIP_302);
            SipStandardResponsePhrases.Add(305, Resources.SIP_305);
            SipStandardResponsePhrases.Add(380, Resources.SIP_380);
            SipStandardResponsePhrases.Add(400, Resources.SIP_400);
            SipStandardResponsePhrases.Add(401, Resources.SIP_401);
            SipStandardResponsePhrases.Add(402, Resources.SIP_402);
            SipStandardResponsePhrases.Add(403, Resources.SIP_403);
            SipStandardResponsePhrases.Add(404, Resources.SIP_404);
            SipStandardResponsePhrases.Add(405, Resources.SIP_405);
            SipStandardResponsePhrases.Add(406, Resources.SIP_406);
            SipStandardResponsePhrases.Add(407, Resources.SIP_407);
            SipStandardResponsePhrases.Add(408, Resources.SIP_408);
            SipStandardResponsePhrases.Add(409, Resources.SIP_409);
            SipStandardResponsePhrases.Add(410, Resources.SIP_410);
            SipStandardResponsePhrases.Add(412, Resources.SIP_412);
            SipStandardResponsePhrases.Add(413, Resources.SIP_413);
            SipStandardResponsePhrases.Add(414, Resources.SIP_414);
            SipStandardResponsePhrases.Add(415, Resources.SIP_415);
            SipStandardResponsePhrases.Add(416, Resources.SIP_416);
            SipStandardResponsePhrases.Add(417, Resources.SIP_417);
            SipStandardResponsePhrases.Add(420, Resources.SIP_420);
            SipStandardResponsePhrases.Add(421, Resources.SIP_421);
            SipStandardResponsePhrases.Add(422, Resources.SIP_422);
            SipStandardResponsePhrases.Add(423, Resources.SIP_423);
            SipStandardResponsePhrases.Add(424, Resources.SIP_424);
            SipStandardResponsePhrases.Add(428, Resources.SIP_428);
            SipStandardResponsePhrases.Add(429, Resources.SIP_429);
            SipStandardResponsePhrases.Add(433, Resources.SIP_433);
            SipStandardResponsePhrases.Add(436, Resources.SIP_436);
            SipStandardResponsePhrases.Add(437, Resources.SIP_437);
            SipStandardResponsePhrases.Add(438, Resources.SIP_438);
            SipStandardResponsePhrases.Add(480, Resources.SIP_480);
            SipStandardResponsePhrases.Add(481, Resources.SIP_481);
            SipStandardResponsePhrases.Add(482, Resources.SIP_482);
            SipStandardResponsePhrases.Add(483, Resources.SIP_483);
            SipStandardResponsePhrases.Add(484, Resources.SIP_484);
            SipStandardResponsePhrases.Add(485, Resources.SIP_485);
            SipStandardResponsePhrases.Add(486, Resources.SIP_486);
            SipStandardResponsePhrases.Add(487, Resources.SIP_487);
            SipStandardResponsePhrases.Add(488, Resources.SIP_488);
            SipStandardResponsePhrases.Add(489, Resources.SIP_489);
            SipStandardResponsePhrases.Add(491, Resources.SIP_491);
            SipStandardResponsePhrases.Add(493, Resources.SIP_493);
            SipStandardResponsePhrases.Add(494, Resources.SIP_494);
            SipStandardResponsePhrases.Add(500, Resources.SIP_500);
            SipStandardResponsePhrases.Add(501, Resources.SIP_501);
            SipStandardResponsePhrases.Add(502, Resources.SIP_502);
            SipStandardResponsePhrases.Add(503, Resources.SIP_503);
            SipStandardResponsePhrases.Add(504, Resources.SIP_504);
            SipStandardResponsePhrases.Add(505, Resources.SIP_505);
            SipStandardResponsePhrases.Add(513, Resources.SIP_513);
            SipStandardResponsePhrases.Add(580, Resources.SIP_580);
            SipStandardResponsePhrases.Add(600, Resources.SIP_600);
            SipStandardResponsePhrases.Add(603, Resources.SIP_603);
            SipStandardResponsePhrases.Add(604, Resources.SIP_604);
            SipStandardResponsePhrases.Add(606, Resources.SIP_606);
        } 
         
    }
}
