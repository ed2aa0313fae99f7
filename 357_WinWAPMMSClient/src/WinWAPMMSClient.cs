using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Text;
using System.Diagnostics;
using Microsoft.Win32 ;
using System.Collections.Generic;

namespace WinWAPMMSClient
{
    /// <summary>
    /// <para>MMS Client interface for message computer and communicate via protocol series WAP MMS.</para>
    /// </summary>
    public class MMSClient
    {
        /// <summary>
        /// <para>.NET class name which is mapped to MMSClientException for unmanaged MMSS-Library.</para>
        /// </summary>
        public class MMSClientException : Exception 
        {
            private TMMSClientError errNo;
            /// <summary>
            /// <para>Constructor.</para>
            /// <para>.NET exception constructor.</para>
            /// </summary>
            /// <param name="errNo">An error ID for an exception.</param>
			public MMSClientException (TMMSClientError errNo) {
                this.errNo = errNo;
            }
            /// <summary>
            /// <para>TMMSClientError errNo.</para>
            /// <para>ErrNo property return error ID. We have discussed error ID in description of object TMMSClientError.</para>
            /// </summary>
            public TMMSClientError ErrNo {
                get { return errNo; }
            }
        }
        /// <summary>
        /// Performs library start-up once per process and shutdown in its finalizer, and enforces
        /// the minimum native library version.
        /// </summary>
        private class MMSClientInit {
            private const int VerMMSSMajor = 1;
            private const int VerMMSSMinor = 0;
            private const int VerMMSSBuild = 79;
            [DllImport("Kernel32.dll", SetLastError=true)]
                private static extern IntPtr GetModuleHandle(String moduleName);
            [DllImport("kernel32.dll", SetLastError=true)]
                private static extern int GetModuleFileName([In] IntPtr hModule, [Out] byte [] lpFilename, [In] int nSize);
            public MMSClientInit () {
                TMMSClientError err = mmss_init();
                if (err != TMMSClientError.Success) {
                    throw new MMSClientException(err);
                }
                checkMMSVersion();
            }
            ~MMSClientInit () {
                mmss_fini();
            }
            private void checkMMSVersion() {
                IntPtr mmsstack = GetModuleHandle ("mmsstack.dll");
                // 260 bytes covers the classic Win32 path limit. Under the default ANSI character
                // set the import binds the single-byte entry point, so the returned count is the
                // number of bytes to decode.
                byte [] buf = new byte [260];
                int result = GetModuleFileName (mmsstack, buf, buf.Length);
                String path = Encoding.Default.GetString (buf, 0, result);
                
                FileVersionInfo Version = FileVersionInfo.GetVersionInfo (path);
                int major = Version.FileMajorPart;
                int minor = Version.FileMinorPart;
                int build = Version.FileBuildPart;
                // Lexicographic comparison over major, minor and build. For example 1.0.79 and
                // 1.1.0 pass, while 1.0.78 throws.
                if (major > 1 || (major == 1 && minor > 0) || (major == 1 && minor == 0 && build >= VerMMSSBuild)) {
                    return;
                }
                throw new SystemException(String.Format("The mimimum required mmsstack.dll version is {0:G}.{1:G}.{2:G}", 1, 0, VerMMSSBuild));
            }
        }
        /// <summary>
        /// Static initializer: the first use of MMSClient calls mmss_init and checks the library
        /// version. A failure there surfaces as a TypeInitializationException wrapping the thrown
        /// exception. The finalizer of this single instance calls mmss_fini.
        /// </summary>
        private static MMSClientInit init = new MMSClientInit();
        #region dll-imports
        [DllImport("mmsstack.dll")]
        private static extern TMMSClientError mmss_init_log(String file_name);
        [DllImport("mmsstack.dll")]
        private static extern TMMSClientError mmss_disconnect(IntPtr conn);
        [DllImport("mmsstack.dll")]
        private static extern TMMSClientError mmss_get_connection_param(IntPtr conn, int param_id, ref int val);
        [DllImport("mmsstack.dll")]
        private static extern TMMSClientError mmss_connect2(ref CONN_INFO2 ci, ref IntPtr conn, IntPtr context);
        [DllImport("mmsstack.dll")]
        private static extern TMMSClientError mmss_send_message(IntPtr conn, ref MMS_INFO minfo, ref REPLY_INFO reply);
        [DllImport("mmsstack.dll")]
        private static extern TMMSComposeError mms_message_create(ref IntPtr pmms, TMessageType type);
        [DllImport("mmsstack.dll")]
        private static extern TMMSComposeError mms_message_destroy(IntPtr msg);
        [DllImport("mmsstack.dll")]
        private unsafe static extern TMMSComposeError mms_message_decode(IntPtr msg, byte* buffer, int size);
        [DllImport("mmsstack.dll")]
        private static extern TMMSClientError mmss_set_decoding_version(IntPtr conn, TEncodingVersion version);
        [DllImport("mmsstack.dll")]
        private static extern TMMSClientError mmss_reconnect(IntPtr conn, String ga, int gp);
        [DllImport("mmsstack.dll")]
        private static extern TMMSClientError mmss_retrieve_message_ex(IntPtr conn, ref MMS_URI muri, ref REPLY_INFO reply);
        [DllImport("mmsstack.dll")]
        private static extern TMMSComposeError mms_decode_sms_message(String sms_buf, IntPtr msg, ref byte max_num, ref byte curr_num);
        [DllImport("mmsstack.dll")]
        private static extern TMMSComposeError mms_message_encode(IntPtr msg, ref IntPtr buffer, ref int size);
		[DllImport("mmsstack.dll")]
		private static extern TMMSClientError mmss_init();
		[DllImport("mmsstack.dll")]
		private static extern void mmss_fini();
        #endregion
        #region Delegates and structures
        /// <summary>
        /// Must match the calling convention the native library uses for the callback.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate void CallBackDef ([In]IntPtr context, [In]IntPtr data);
        enum CALLBACK_REASON {
            reason_connect_ok,
            reason_connect_redirect,
            reason_connect_error,
            reason_reply,
            reason_request_error,
            reason_push
        };
        enum RESULT_TYPE {
            dt_mmsc_reply,
            dt_mms_message,
            dt_redirection,
            dt_error,
            dt_push_message
        };
        /// <summary>
        /// <para>TMMSClientError values.</para>
        /// </summary>
        public enum TMMSClientError {
            ///<summary>WP_Success.</summary>
            Success           = 0,
            ///<summary>WP_InvalidInputParameter.</summary>
            InvalidArg        = 0x100,
            ///<summary>WP_CantOpenWPService.</summary>
            CantOpenWPS       = 0x101,
            ///<summary>WP_CantBindWP.</summary>
            CantBindWPS       = 0x102,
            ///<summary>Can't connect to MMSC.</summary>
            CantConnect       = 0x103,
            ///<summary>Reply wasn't received.</summary>
            Timeout           = 0x104,
            ///<summary>Message encoding error.</summary>
            MessageEncode     = 0x105,
            ///<summary>Can't post request.</summary>
            MessagePost       = 0x106,
            ///<summary>Can't get response from MMSC.</summary>
            MessageGet        = 0x107,
            ///<summary>HTTP content-type should be application/vnd.wap.mms-message</summary>
            BadContent        = 0x108,
            ///<summary>MMSS-SDK only supports PDUv1.1 decoding</summary>
            BadDecodingVer    = 0x109,
            ///<summary>Message decoding error</summary>
            MessageDecode     = 0x10a,
            ///<summary>Unexpected message type was received</summary>
            UnexpectedMessage = 0x10b,
            /// <summary>Can't initialize log</summary>
            CantInitLog       = 0x10c
        
        };
        #pragma warning disable 169
        /// <summary>
        /// Field order and types must match the native layout exactly, since the structure is
        /// marshaled sequentially. Strings are passed as ANSI pointers.
        /// </summary>
        struct CONN_INFO2 {
            public uint struct_size;
            public TConnectionMode conn_mode;
            [MarshalAs (UnmanagedType.LPStr)]
            public string addr;
            public ushort port;
            [MarshalAs (UnmanagedType.LPStr)]
            public string userName, password ,headers;
            public CallBackDef callback;
            [MarshalAs (UnmanagedType.LPStr)]
            public string local_addr;
            public ushort local_port;
        };

        /// <summary>
        /// <para>Stores connect error information.</para>
        /// <para>Correlate with object ConnectEventArgs in MMSS.NET 1.0.3.0.</para>
        /// </summary>
        public enum TConnectCode {
            WPS_CC_OK,
            WPS_CC_END = 2,
            WPS_CC_FAIL = 3
        };

        struct CONNECT_ERROR_INFO {
            [MarshalAs (UnmanagedType.LPStr)]
            public string descr;
            public TConnectCode code;
        };
        struct ADDRESS_INFO {
		    [MarshalAs (UnmanagedType.LPStr)]
            public string addr;
		    public int port;
		};
        struct MMSC_REPLY {
            public int          status;
            [MarshalAs (UnmanagedType.LPStr)]
            public string headers;
            [MarshalAs (UnmanagedType.LPStr)]
            public string contentType;
            public IntPtr       content;
            public int          contentSize;
        };
        struct ERROR_INFO {
            [MarshalAs (UnmanagedType.LPStr)]
            public string descr;
            public TMMSClientError code;
        };
        struct REPLY_INFO {
            public IntPtr client;
            public CALLBACK_REASON reason;
            public RESULT_TYPE type;
            public IntPtr    result;
            /// <summary>
            /// The five pointer-sized slots starting at result reserve room for whichever payload
            /// structure the reason or type selects. On a 32-bit process the largest, MMSC_REPLY,
            /// is 4+4+4+4+4 = 20 bytes, exactly five slots.
            /// </summary>
            private IntPtr    result1, result2, result3, result4;	// just to fill the reply data region
        };
        struct MMS_INFO {
            [MarshalAs (UnmanagedType.LPStr)]
            public string mmscUri, userName, password, headers;
            public IntPtr msg;
        };
        struct MMS_RAWMESSAGE {
            public IntPtr msg;
            public IntPtr rawdata;
            public int size;
        };
        /// <summary>
        /// <para>Structure to use for EventHandler</para>
        /// <para>Correlate with object in MMSS.NET 1.0.3.0</para>
        /// </summary>
        public struct MMS_URI {
            [MarshalAs (UnmanagedType.LPStr)]
            public string msg_uri;
            [MarshalAs (UnmanagedType.LPStr)]
            public string user_name;
            [MarshalAs (UnmanagedType.LPStr)]
            public string password;
            [MarshalAs (UnmanagedType.LPStr)]
            public string headers;
        };
   #pragma warning restore
    #endregion
        private bool isConnected = false;
        private String logFileName;
        private MMSMessage lastReply = null;
        private IntPtr connection;
        // A class without layout cannot go to native code, so the library is given a handle to this client.
        private GCHandle self;
        /// <summary>
        /// Must be set before Connect, which decides from it whether to register the callback. Send
        /// and Retrieve read it again to decide whether to decode the reply themselves.
        /// </summary>
        public bool Synchronous = false;
        /// <summary>
        /// <para>This object MMSConnectionInfo is used for assigning connection parameters to MMSClient.</para>
        /// </summary>
        public MMSConnectionInfo ConnectionInfo = new MMSConnectionInfo();
        private MMSProxyInfo proxyInfo = new MMSProxyInfo();
        /// <summary>
        /// Kept in a field for the client's lifetime so the garbage collector cannot reclaim the
        /// delegate while the native library holds the function pointer passed in Connect.
        /// </summary>
        private CallBackDef callback = new CallBackDef (CallBack);
        /// <summary>
        /// <para>True if connection is open - after calling method Connect().</para>
        /// <para>False if not.</para>
        /// </summary>
        public bool Connected {
            get {
                return isConnected;
            }
        }
        /// <summary>
        /// <para>Log file name.</para>
        /// </summary>
        public string LogFileName {
            get { return logFileName; }
            set {
				putLogFileName(value);
            }
        }
        /// <summary>
        /// <para>MMSProxyInfo class obtained during connection setting.</para>
        /// </summary>
        public MMSProxyInfo ProxyInfo {
            get {
                return proxyInfo;
            }
        }
        /// <summary>
        /// <para>MMSMessage object that received reply contains.</para>
        /// </summary>
        public MMSMessage LastReply {
            get {
                return lastReply;
            }
        }
		
		/// <summary>
		/// <para>Documented.</para>
		/// </summary>
		/// <returns>TMMSClientError</returns>
        public TMMSClientError Connect () 
        {
            // Releases any previous handle first, because mmss_connect2 overwrites connection and
            // the old handle would otherwise never be disconnected.
            Disconnect();

            CONN_INFO2 ci = new CONN_INFO2();
            // The native side receives the unmanaged size of the structure as marshaled, not the
            // managed size.
            ci.struct_size = (uint) (Marshal.SizeOf (ci));
            ci.conn_mode = ConnectionInfo.ConnectionMode;
            ci.addr = ConnectionInfo.ProxyAddress;
            ci.port = ConnectionInfo.ProxyPort;
            ci.userName = ConnectionInfo.UserName;
            ci.password = ConnectionInfo.Password;
            ci.headers = ConnectionInfo.Headers;
            // In synchronous mode no callback is registered. Replies come back in the REPLY_INFO
            // filled by each call, and none of the events are raised.
            ci.callback = Synchronous ? null : callback;
            ci.local_addr = ConnectionInfo.LocalAddress;
            ci.local_port = ConnectionInfo.LocalPort;
            
            // With no callback, no reason_connect_ok will arrive to set the flag, so it is set
            // before the call and cleared again if the call fails. In asynchronous mode only the
            // callback sets it.
            if (Synchronous) {
                isConnected = true;		// it's dangerous we'll reset it in the case of fault
            }
            // This instance is passed as context and comes back as the first argument of CallBack,
            // which is how the static callback finds the client to raise events on.
            self = GCHandle.Alloc (this);
            TMMSClientError err = mmss_connect2 (ref ci, ref connection, GCHandle.ToIntPtr (self));
            if (err != TMMSClientError.Success) {
                isConnected = false; 	// reset it
            }
            return err;
        }
        /// <summary>
        /// <para>Documented.</para>
        /// </summary>
		/// <param name="req">MMSSendRequest</param>
        /// <returns>TMMSClientError</returns>
        public TMMSClientError Send (MMSSendRequest req) 
        {
            if (connection.Equals (IntPtr.Zero)) {
                return TMMSClientError.CantConnect;	// we are not connected
            }
            if (req == null) {
                return TMMSClientError.InvalidArg;
            }
            if (req.MessageType != TMessageType.SendReq) {
                return TMMSClientError.InvalidArg;
            }
            
            TMMSClientError err = TMMSClientError.Success;
            // The decoding version is set only for modes other than HTTP and HTTPS.
            if (ConnectionInfo.ConnectionMode != TConnectionMode.ModeHTTP && ConnectionInfo.ConnectionMode != TConnectionMode.ModeHTTPS) {
                err = mmss_set_decoding_version (connection, proxyInfo.EncodingVersion);
            }
            if (err != TMMSClientError.Success) {
                return err;
            }
            IntPtr msg = new IntPtr();
            if (mms_message_create (ref msg, TMessageType.SendReq) != TMMSComposeError.MMS_ERR_SUCCESS) {
                return TMMSClientError.InvalidArg;
            }
            REPLY_INFO ri = new REPLY_INFO();
            try {
                unsafe {
                    TMMSComposeError e = TMMSComposeError.MMS_ERR_SUCCESS;
                    byte [] buf = req.Data;
                    // The array is pinned only for the duration of the decode call. For an empty
                    // array, fixed yields a null pointer with length 0.
                    fixed (byte *ptr = buf) {
                        e = mms_message_decode(msg, ptr, buf.Length);
                    }
                    // Preset so that a failed decode of the request bytes returns InvalidArg
                    // without attempting a send.
                    err = TMMSClientError.InvalidArg;
                    ri = new REPLY_INFO();
                    if (e == TMMSComposeError.MMS_ERR_SUCCESS) {
                        MMS_INFO minfo = new MMS_INFO();
                        minfo.mmscUri = proxyInfo.URI;
                        // Empty strings become null so the native side sees the value as absent. A
                        // null value stays null.
                        minfo.userName = (proxyInfo.UserName == "") ? null : proxyInfo.UserName;
                        minfo.password = (proxyInfo.Password == "") ? null : proxyInfo.Password;
                        minfo.headers = (proxyInfo.Headers == "") ? null : proxyInfo.Headers;
                        minfo.msg = msg;
                        err = mmss_send_message (connection, ref minfo, ref ri);
                    }
                }
            }
            finally {
                // The native message is destroyed on every path after a successful create,
                // including when decode or send fails.
                mms_message_destroy(msg);
            }
            // Only the synchronous path decodes the reply here. LastReply changes only when a
            // message was decoded, and the description is discarded.
            if (err == TMMSClientError.Success && Synchronous) {
                MMSMessage newMessage = null;
                String desc = "";
                err = ReplyPrepareMessage (ri, ref newMessage, ref desc);
                if (newMessage != null) {
                    lastReply = newMessage;
                }
            }
            return err;
        }
		
		/// <summary>
		/// <para>Documented.</para>
		/// </summary>
		/// <returns>TMMSClientError</returns>
		
        public TMMSClientError Reconnect() {
            // Reuses the proxy address and port currently in ConnectionInfo.
            return mmss_reconnect(connection, (ConnectionInfo.ProxyAddress), ConnectionInfo.ProxyPort);
        }
		
		/// <summary>
		/// <para>Documented.</para>
		/// </summary>
		/// <returns>TMMSClientError</returns>
		
        public TMMSClientError Disconnect() {
            TMMSClientError err = TMMSClientError.Success;
            if (!connection.Equals (IntPtr.Zero)) {
                err = mmss_disconnect (connection);
            }
            // The handle and flag are cleared even if mmss_disconnect fails. Its error is still
            // returned.
            connection = IntPtr.Zero;
            isConnected = false;
            if (self.IsAllocated) {
                self.Free();
            }
            return err;
        }
        /// <summary>
        /// <para>Retrieve</para>
        /// <para>Documented</para>
        /// </summary>
        /// <param name="uri">URI</param>
        /// <returns>TMMSClientError</returns>
		
        public TMMSClientError Retrieve (string uri) {
            TMMSClientError err = TMMSClientError.Success;
            if (ConnectionInfo.ConnectionMode != TConnectionMode.ModeHTTP && ConnectionInfo.ConnectionMode != TConnectionMode.ModeHTTPS) {
                err = mmss_set_decoding_version (connection, proxyInfo.EncodingVersion);
            }
            if (err != TMMSClientError.Success) {
                return err;
            }
            REPLY_INFO info = new REPLY_INFO();
            
            MMS_URI muri = new MMS_URI();
            // Non-empty headers get a trailing CRLF, e.g. "X-A: 1" becomes "X-A: 1\r\n". Null or
            // empty headers are passed as null.
            muri.headers = proxyInfo.Headers == null || proxyInfo.Headers == "" ? null : (muri.headers = proxyInfo.Headers + "\r\n");
            muri.msg_uri = uri;
            muri.user_name = (proxyInfo.UserName == "") ? null : proxyInfo.UserName;
            muri.password = (proxyInfo.Password == "") ? null : proxyInfo.Password;
            err = mmss_retrieve_message_ex(connection, ref muri, ref info);
            if (err == TMMSClientError.Success && Synchronous) {
                MMSMessage newMessage = null;
                String desc = "";
                err = ReplyPrepareMessage (info, ref newMessage, ref desc);
                if (newMessage != null) {
                    lastReply = newMessage;
                }
            }
            return err;
        }
        /// <summary>
        /// <para>DecodeSMS</para>
        /// <para>Documented</para>
        /// </summary>
        /// <param name="smsArray">smsArray</param>
        /// <param name="msgArray">msgArray</param>
        /// <returns>TMMSComposeError</returns>
		
        public TMMSComposeError DecodeSMS (String [] smsArray, ref MMSNotificationIndication [] msgArray) {
            // A null smsArray throws here. A string array always has rank 1, so this mainly
            // rejects arrays with a nonzero lower bound.
            if (smsArray.Rank != 1 || smsArray.GetLowerBound(0) != 0) {
                return TMMSComposeError.MMS_ERR_INVALID_ARG;
            }
            // msgArray must be null on entry. Results are appended to it starting from nothing.
            if (msgArray != null) {
                return TMMSComposeError.MMS_ERR_INVALID_ARG;
            }
            // An empty smsArray skips the loop and returns MMS_ERR_INVALID_ARG.
            TMMSComposeError err = TMMSComposeError.MMS_ERR_INVALID_ARG;
            IntPtr msg = new IntPtr();
            try {
                for (int i = 0 ; i < smsArray.Length ; ++i) {
                    // One native message is reused across consecutive segments while decoding
                    // reports MMS_ERR_MORE_DATA. A new one is created only after the previous
                    // message completed and was destroyed.
                    if (msg.Equals (IntPtr.Zero)) {
                        err = mms_message_create (ref msg, TMessageType.NotificationInd);
                        if (err != TMMSComposeError.MMS_ERR_SUCCESS) {
                            break;
                        }
                    }
                    byte max = 0, curr = 0;
                    err = mms_decode_sms_message (smsArray [i], msg, ref max, ref curr);
                    if (err == TMMSComposeError.MMS_ERR_SUCCESS) {
                        MMSNotificationIndication ind = MMSMessage.Create (msg) as MMSNotificationIndication;
                        // Grows by one per completed notification, e.g. three complete messages
                        // leave a length of 3. The entry is null if Create yields a different
                        // message type.
                        Array.Resize (ref msgArray, msgArray == null ? 1 : msgArray.Length + 1);
                        msgArray [msgArray.GetUpperBound(0)] = ind;
                        mms_message_destroy (msg);
                        msg = IntPtr.Zero;
                    }
                    else if (err != TMMSComposeError.MMS_ERR_MORE_DATA) {
                        break;
                    }
                }
            }
            finally {
                // Frees a message left incomplete by the last segment or by an error.
                if (!msg.Equals (IntPtr.Zero)) {
                    mms_message_destroy (msg);
                }
            }
            // Returns the status of the last segment processed. A trailing incomplete message
            // returns MMS_ERR_MORE_DATA even though earlier notifications are already in msgArray.
            return err;
        }
        private int getLocalPort () {
            int port = 0;
            // The call's status is ignored. The result stays 0 if the value is not written.
            mmss_get_connection_param (connection, 0, ref port);
            return port;
        }
        
        private void putLogFileName (String path) {
            // The library is asked to open the log first. The field changes only on success, so
            // LogFileName keeps its old value when an exception is thrown.
            TMMSClientError err = mmss_init_log (path);
            if (err != TMMSClientError.Success) {
                throw new MMSClientException(err);
            }
            logFileName = path;
        }

        public int LocalPort {
            get {
                return getLocalPort();
            }
        }
        /// <summary>
        /// Static so one delegate type serves all instances. The owning client arrives as the
        /// context argument supplied to mmss_connect2.
        /// </summary>
        private static unsafe void CallBack (IntPtr context, IntPtr data) {
            MMSClient client = (MMSClient) GCHandle.FromIntPtr (context).Target;
            REPLY_INFO ri = (REPLY_INFO) Marshal.PtrToStructure (data, typeof (REPLY_INFO));
            // Points into the local copy, not native memory. The payload structures are read by
            // overlaying them on the slots from result onward. A local is never moved by the
            // collector, so the address holds for the whole switch.
            IntPtr result = new IntPtr (&ri.result);
            switch (ri.reason) {
                case CALLBACK_REASON.reason_connect_error:
                    CONNECT_ERROR_INFO eci = (CONNECT_ERROR_INFO) Marshal.PtrToStructure (result, typeof (CONNECT_ERROR_INFO));
                    // Copying the delegate before the null check keeps an unsubscribe between
                    // check and invoke from causing a null call. The same pattern is used for
                    // every event.
                    EventHandler<ConnectEventArgs> ConnectErrorEvent = client.ConnectEvent;
                    if (!(ConnectErrorEvent == null))
                        ConnectErrorEvent(client, new ConnectEventArgs(eci.code, eci.descr));
                    break;
                case CALLBACK_REASON.reason_connect_ok:
                    // In asynchronous mode this is the only place the connected flag becomes true.
                    client.isConnected = true;
                    EventHandler<ConnectEventArgs> ConnectEvent = client.ConnectEvent;
                    if (!(ConnectEvent == null))
                        ConnectEvent(client, new ConnectEventArgs(
                            MMSClient.TConnectCode.WPS_CC_OK, ""));
                    break;
                case CALLBACK_REASON.reason_connect_redirect:
                    ADDRESS_INFO addr = (ADDRESS_INFO) Marshal.PtrToStructure (result, typeof (ADDRESS_INFO));
                    EventHandler<ConnectRedirectEventArgs> ConnectRedirectEvent = client.ConnectRedirectEvent;
                    if (!(ConnectRedirectEvent == null))
                        ConnectRedirectEvent(client, new ConnectRedirectEventArgs(
                            addr.addr, (ushort)addr.port));
                    break;
                case CALLBACK_REASON.reason_push:
                    MMSC_REPLY mr_p = (MMSC_REPLY) Marshal.PtrToStructure (result, typeof (MMSC_REPLY));
                    // The native content is copied into a managed array so the event carries bytes
                    // rather than a native pointer. A contentSize of 0 gives an empty array.
                    byte [] data_p = new byte [mr_p.contentSize];
                    Marshal.Copy (mr_p.content, data_p, 0, mr_p.contentSize);
                    EventHandler<PushEventArgs> PushEvent = client.PushEvent;
                    if (!(PushEvent == null))
                        PushEvent(client, new PushEventArgs(mr_p.status,
                            mr_p.headers, mr_p.contentType, data_p));
                    break;
                case CALLBACK_REASON.reason_reply:
                    MMSMessage newMessage = null;
                    String description = "";
                    EventHandler<ReplyEventArgs> ReplyEvent = client.ReplyEvent;
                    // The reply is decoded only when someone is subscribed. Without a ReplyEvent
                    // handler an asynchronous reply is dropped and LastReply is not updated.
                    if (!(ReplyEvent == null)) {
                        TMMSClientError err = client.ReplyPrepareMessage (ri, ref newMessage, ref description);
                        ReplyEvent(client, new ReplyEventArgs(err,
                            newMessage, description));
                    }
                    break;
                case CALLBACK_REASON.reason_request_error:
                    ERROR_INFO ei = (ERROR_INFO) Marshal.PtrToStructure (result, typeof (ERROR_INFO));
                    EventHandler<ErrorEventArgs> ErrorEvent = client.ErrorEvent;
                    if (!(ErrorEvent == null))
                        ErrorEvent(client, new ErrorEventArgs(ei.code,
                            ei.descr));
                    break;
            }
        }
        /// <summary>
        /// Maps a reply to a status plus description. A message yields Success. A proxy reply
        /// yields UnexpectedMessage with e.g. "WP-HTTP-Status: 200". Redirection, push and unknown
        /// types yield UnexpectedMessage.
        /// </summary>
        private unsafe TMMSClientError ReplyPrepareMessage (REPLY_INFO info, ref MMSMessage msg, ref String desc)
        {
            // Same overlay as in CallBack. Here info is a by-value parameter, so the pointer
            // addresses this method's copy.
            IntPtr result = new IntPtr (&info.result);
            switch (info.type) {
                case RESULT_TYPE.dt_mmsc_reply:
                    MMSC_REPLY mr = (MMSC_REPLY) Marshal.PtrToStructure (result, typeof (MMSC_REPLY));
                    desc = "WP-HTTP-Status: " + mr.status.ToString();
                    return TMMSClientError.UnexpectedMessage;
                case RESULT_TYPE.dt_mms_message:
                    MMS_RAWMESSAGE mr_m = (MMS_RAWMESSAGE) Marshal.PtrToStructure (result, typeof (MMS_RAWMESSAGE));
                    msg = MMSMessage.Create (mr_m.msg);
                    // Create returns null for a message it does not recognise.
                    if (msg == null) {
                        return TMMSClientError.MessageDecode; // unknown message format
                    }
                    // Only a send confirmation supplies a description. For other message types
                    // desc keeps the value the caller passed in.
                    if (msg.MessageType == TMessageType.SendConf) {
                        MMSSendConfirmation sc = (msg as MMSSendConfirmation);
                        desc = sc.ResponseText;
                        
                    }
                    return TMMSClientError.Success;
                case RESULT_TYPE.dt_error:
                    ERROR_INFO ei = (ERROR_INFO) Marshal.PtrToStructure (result, typeof (ERROR_INFO));
                    desc = ei.descr;
                    // An error result returns the reported error code, with its text in desc.
                    return ei.code;
            }
            return TMMSClientError.UnexpectedMessage;
        }
        // event handling
        public event EventHandler<ConnectEventArgs> ConnectEvent;
        public event EventHandler<ConnectRedirectEventArgs> ConnectRedirectEvent;
        public event EventHandler<ErrorEventArgs> ErrorEvent;
        public event EventHandler<ReplyEventArgs> ReplyEvent;
        public event EventHandler<PushEventArgs> PushEvent;
    }
    /// <summary>
    /// <para>EventArgs objects for ConnectEvent.</para>
    /// </summary>
    public class ConnectRedirectEventArgs : EventArgs
    {
        /// <summary>
        /// <para>Contains the IP address to which we are redirected.</para>
        /// <para>From MMSS 1.2.2.0, address is returned in dotted IP-notation.</para>
        /// </summary>
        public readonly String      Address;
        /// <summary>
        /// <para>Contains the port to which we are redirected.</para>
        /// </summary>
        public readonly UInt16        Port;
        internal ConnectRedirectEventArgs (String addr, UInt16 port) {
            Address = addr; Port = port;
        }
    }
    /// <summary>
    /// <para>EventArgs objects for ReplyEvent.</para>
    /// </summary>
    public class ReplyEventArgs : EventArgs
    {
        /// <summary>
        /// <para>Can be WPS_Success or.. - see TMMSClientError</para>
        /// </summary>
        public readonly MMSClient.TMMSClientError Error;
        /// <summary>
        /// <para>Contains the decoded message received from the MMS Server.If the message hadn't been decoded Message == null.</para>
        /// </summary>
        public readonly MMSMessage  Message;
        /// <summary>
        /// <para>Contains information received by the mms proxy-relay.Returns the last description the mmsc has sent. For example if an error occurred you can find out which one by looking at this description.</para>
        /// </summary>
        public readonly String      Description;
        internal ReplyEventArgs (MMSClient.TMMSClientError err, MMSMessage msg, String desc) {
            Error = err; Message = msg; Description = desc;
        }
    }
    /// <summary>
    /// <para>EventArgs objects for ConnectEvent</para>
    /// </summary>
    public class ConnectEventArgs : EventArgs
    {
        /// <summary>
        /// <para>Contains error code. Error object is of TConnectCode type See MMSS_SDK_3.0_Reference_Guide for definition.</para>
        /// </summary>
        public readonly MMSClient.TConnectCode  Error;
        /// <summary>
        /// <para>Contains error description. Description object is of String type.</para>
        /// </summary>
        public readonly String      Description;
        internal ConnectEventArgs (MMSClient.TConnectCode err, String desc) {
            Error = err; Description = desc;
        }
    }
    /// <summary>
    /// <para>EventArgs objects for ErrorEvent</para>
    /// </summary>
    public class ErrorEventArgs : EventArgs
    {
        /// <summary>
        /// <para>Contains error code. Error object is of TMMSClientError type See MMSS_SDK_3.0_Reference_Guide for definition.</para>
        /// </summary>
        public readonly MMSClient.TMMSClientError  Error;
        /// <summary>
        /// <para>Contains error description. Description object is of String type.</para>
        /// </summary>
        public readonly String      Description;
        internal ErrorEventArgs (MMSClient.TMMSClientError err, String desc) {
            Error = err; Description = desc;
        }
    }
    /// <summary>
    /// <para>EventArgs objects for PushEvent</para>
    /// </summary>
    public class PushEventArgs : EventArgs
    {
        /// <summary>
        /// <para>Documented.</para>
        /// </summary>
        public readonly int HTTPStatus;
        /// <summary>
        /// <para>Documented.</para>
        /// </summary>
        public readonly String Headers;
        /// <summary>
        /// <para>Documented.</para>
        /// </summary>
        public readonly String ContentType;
        /// <summary>
        /// <para>Documented.</para>
        /// </summary>
        public readonly byte [] Data;
        internal PushEventArgs (int status, String headers, String ct, byte [] data) {
            HTTPStatus = status; Headers = headers; ContentType = ct; Data = data;
        }
    }
    /// <summary>
    /// <para>MMSSendConfirmation object is included in all event handler's such as PushEvent and ReplyEvent.</para>
    /// </summary>
    public class MMSSendConfirmation : MMSMessage
    {
        /// <summary>
        /// <para>Constructor.</para>
        /// <para>A MMSSendConfirmation method returns confirmation message of request being sent.</para>
        /// </summary>
        public MMSSendConfirmation() {
            msgType = TMessageType.SendConf;
        }

        /// <summary>
        /// <para>String MessageId.</para>
        /// </summary>
        public String MessageId {
            get { return msgId; }
        }
        /// <summary>
        /// <para>String TransactionId.</para>
        /// </summary>
        public String TransactionId {
            get { return trId; }
        }
        /// <summary>
        /// <para>TVersion MMSVersion.</para>
        /// </summary>
        public TVersion MMSVersion {
            get { return mmsVersion; }
        }
        /// <summary>
        /// <para>TResponseStatus ResponseStatus.</para>
        /// </summary>
        public TResponseStatus ResponseStatus {
            get { return respStatus; }
        }
        /// <summary>
        /// <para>String ResponseText.</para>
        /// </summary>
        public String ResponseText {
            get { return respText; }
        }
    }
    /// <summary>
    /// <para>MMSSendRequest object send requests to other wap-capable devices.</para>
    /// </summary>
    public class MMSSendRequest : MMSMessage
    {
        /// <summary>
        /// <para>Constructor.</para>
        /// </summary>
        public MMSSendRequest () {
            msgType = TMessageType.SendReq;
        }
        /// <summary>
        /// <para>String From.</para>
        /// </summary>
        public String From {
            get { return from; }
            set { from = value; }
        }
        /// <summary>
        /// <para>String Subject.</para>
        /// </summary>
        public String Subject {
            get { return subj; }
            set { subj = value; }
        }
        /// <summary>
        /// <para>DateTime Expiry.</para>
        /// </summary>
        public DateTime Expiry {
            get { return expiry; }
            set { expiry = value; }
        }
        /// <summary>
        /// <para>TMessageClass MessageClass.</para>
        /// </summary>
        public TMessageClass MessageClass {
            get { return msgClass; }
            set { msgClass = value; }
        }
        /// <summary>
        /// <para>TMessagePriority Priority.</para>
        /// </summary>
        public TMessagePriority Priority {
            get { return priority; }
            set { priority = value; }
        }
        /// <summary>
        /// <para>Boolean FlagReadReport.</para>
        /// </summary>
        public bool FlagReadReport {
            get { return flagReadReport; }
            set { flagReadReport = value; }
        }
        /// <summary>
        /// <para>Boolean FlagDeliveryReport.</para>
        /// </summary>
        public bool FlagDeliveryReport {
            get { return flagDeliveryReport; }
            set { flagDeliveryReport = value; }
        }
        /// <summary>
        /// <para>TSenderVisibility SenderVisibility.</para>
        /// </summary>
        public TSenderVisibility SenderVisibility {
            get { return senderVisibility; }
            set { senderVisibility = value; }
        }
        /// <summary>
        /// <para>TVersion MMSVersion.</para>
        /// </summary>
        public TVersion MMSVersion {
            get { return mmsVersion; }
            set { mmsVersion = value; }
        }
        /// <summary>
        /// <para>DateTime ArrivalDate.</para>
        /// </summary>
        public DateTime ArrivalDate {
            get { return arrivalDate; }
            set { arrivalDate = value; }
        }
        /// <summary>
        /// <para>DateTime DeliveryTime.</para>
        /// </summary>
        public DateTime DeliveryTime {
            get { return deliveryTime; }
            set { deliveryTime = value; }
        }
        /// <summary>
        /// <para>String ContentType.</para>
        /// </summary>
        public String ContentType {
            get { return contentType; }
            set { contentType = value; }
        }
        /// <summary>
        /// <para>String TransactionId.</para>
        /// </summary>
        public String TransactionId {
            get { return trId; }
            set { trId = value; }
        }
        /// <summary>
        /// <para>String [] CCs.</para>
        /// </summary>
        public String [] CC {
            get { return cc; }
            set { cc = value; }
        }
        /// <summary>
        /// <para>String [] BCC.</para>
        /// </summary>
        public String [] BCC {
            get { return bcc; }
            set { bcc = value; }
        }
        /// <summary>
        /// <para>String [] TO.</para>
        /// </summary>
        public String [] TO {
            get { return to; }
            set { to = value; }
        }
        /// <summary>
        /// <para>List&lt;MMSContent&gt; Attach.</para>
        /// </summary>
        public List<MMSContent> Attach {
            get { return attach; }
        }
    }
    /// <summary>
    /// <para>MMS content is used for the MMS body.</para>
    /// </summary>
    public class MMSContent
    {
        /// <summary>
        /// <para>Ccntent type</para>
        /// </summary>
        public String ContentType = "";
        /// <summary>
        /// <para>Optional headers</para>
        /// </summary>
        public String Headers;
        /// <summary>
        /// <para>Content</para>
        /// </summary>
        public byte [] Data;
        /// <summary>
        /// <para>Create content from the specified file. The content-type is derived from the extension.</para>
        /// </summary>
        /// <param name="filePath">File path</param>
        /// <param name="contentType">Content type</param>
        /// <param name="headers">Headers</param>
        /// <returns>MMSContent</returns>
        public static MMSContent FromFile (String filePath, String contentType, String headers) {
            MMSContent ret = new MMSContent();
            FileStream fs = File.OpenRead (filePath);
            byte [] buf = new byte [fs.Length];
            fs.Read (buf, 0, buf.Length);
            fs.Close();
            ret.Data = buf;
            // Null or empty contentType falls back to a lookup by file extension.
            if (contentType == null || contentType == "") {
                ret.ContentType = GetContentTypeFromFileName (filePath);
            }
            else {
                ret.ContentType = contentType;
            }
            ret.Headers = headers;
            return ret;
        }
        /// <summary>
        /// <para>Create content from the specified string.</para>
        /// <para>The content-type should be set (since the encoder can't guess it from the string value)</para>
        /// <para>Specifying neither contentType, headers nor encoding make it behave as ToString would do.</para>
        /// </summary>
        /// <param name="data">String</param>
        /// <param name="contentType">Content type</param>
        /// <param name="headers">Headers</param>
        /// <returns>MMSContent</returns>
        public static MMSContent FromString (String data, String contentType, String headers) {
            // contentType must be empty or start with "text/"; null throws. Other types return null.
            if (contentType != "" && !contentType.StartsWith ("text/", StringComparison.Ordinal)) {
                return null;
            }
            MMSContent ret = new MMSContent();
            ret.Data = Encoding.UTF8.GetBytes (data);
            if (contentType == "") {
                ret.ContentType = "text/plain; charset=utf-8";
            }
            else {
                // For example "text/html" becomes "text/html; charset=utf-8", matching the UTF-8
                // bytes stored in Data.
                ret.ContentType = contentType + "; charset=utf-8";
            }
            ret.Headers = headers;
            return ret;
        }
        private static String GetContentTypeFromFileName (String path) {
            String result = "application/octet-stream";
            
            if (path == "") {
                return result;
            }
            int dot = path.LastIndexOf ('.');
            if (dot < 0) {
                return result;
            }
            // The extension includes the dot, e.g. "pic.jpg" gives ".jpg". This is looked up under
            // HKEY_CLASSES_ROOT for its "Content Type" value, defaulting to
            // application/octet-stream when the key or value is absent.
            String extension = path.Substring (dot);
            RegistryKey mmrk = Registry.ClassesRoot.OpenSubKey (extension);
            if (mmrk != null) {
                result = mmrk.GetValue ("Content Type", result).ToString();
            }
            return result;
        }
        /// <summary>
        /// <para>Write to the specified file.</para>
        /// </summary>
        /// <param name="filePath">File path</param>
        public void ToFile (String filePath) {
            // Any existing file is truncated. Data must not be null.
            FileStream fs = File.Create (filePath);
            fs.Write (Data, 0, Data.Length);
            fs.Close();
        }
        /// <summary>
        /// <para>Convert to string assuming the original content is encoded in UTF-8.</para>
        /// </summary>
        /// <returns>String</returns>
        public override String ToString ()
        {
            // For non-text content the content type itself is returned instead of the data.
            if (!ContentType.StartsWith ("text/", StringComparison.Ordinal)) {
                return ContentType;
            }
            return new UTF8Encoding().GetString (Data);
        }
    }
}
