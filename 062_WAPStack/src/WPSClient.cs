/*
 * Wraps the native library named by WPSDll as a managed client. The client opens a library handle
 * for one session mode, binds a local address, connects through a proxy, and sends GET and POST
 * requests identified by Request handles. Settings are cached in fields and pushed to the library
 * at once when the current mode uses them, or else at the next Connect; several setters read the
 * value back, so the cache holds what the library accepted. One native callback, registered for
 * every notification kind, finds this client through a weak GCHandle passed as the client pointer
 * and turns each notification into a .NET event. The call order is: construct (which initializes
 * the library through a static field and checks its file version), set Mode and other properties
 * while disconnected, Connect, then Get, Post or Abort, and finally Disconnect or Dispose.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using CAPICOM;

namespace WAPStack {

public class WPSClient : IDisposable
{
	//---Class declarations---
	public class Request
	{
		/// <summary>
		/// Native request handle returned by wps_get or wps_post, or received as hobj in callbacks;
		/// it is the only identity a Request has.
		/// </summary>
		internal IntPtr hreq;

		internal Request (IntPtr p)
		{
			hreq = p;
		}

		/// <summary>
		/// Callbacks wrap the handle in a new Request each time, so a reply is matched to its
		/// request by comparing handles here, not by reference.
		/// </summary>
		public bool Equals (Request r)
		{
			return hreq.Equals (r.hreq);
		}
	}

	/// <summary>
	/// Cdecl to match the library's imports; one delegate instance of this type serves every
	/// callback kind, which is told apart by func_id.
	/// </summary>
	[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
	delegate void CallBackDef (t_func_id func_id, IntPtr hobj, IntPtr client, IntPtr data);


	//---Constants---
	public const string WPSDll = "wps.dll";
	public const string WPSUDll = "wpsu.dll";
	private const long WPS_WTP_FRAME_RESEND = 0x01;
	private const long WPS_WTP_FRAME_LAST = 0x02;
	private const long WPS_WTP_FRAME_GROUP = 0x04;
	private const long WPS_WTP_FRAME_TYPE = 0x78;
	private const long WPS_WTP_FRAME_DIR = 0x80;
	private const long WPS_WTP_FRAME_SENT = 0x100;
	/// <summary>
	/// PDU type values are shifted left by three so they fall inside the WPS_WTP_FRAME_TYPE mask
	/// (0x78 covers bits 3 to 6); for example ABORT is 4 &lt;&lt; 3 = 0x20.
	/// </summary>
	private const long WPS_WTP_PDU_TYPE_INVOKE = (1 << 3);
	private const long WPS_WTP_PDU_TYPE_RESULT = (2 << 3);
	private const long WPS_WTP_PDU_TYPE_ACK = (3 << 3);
	private const long WPS_WTP_PDU_TYPE_ABORT = (4 << 3);
	private const long WPS_WTP_PDU_TYPE_S_INVOKE = (5 << 3);
	private const long WPS_WTP_PDU_TYPE_S_RESULT = (6 << 3);
	private const long WPS_WTP_PDU_TYPE_NACK = (7 << 3);
	/// <summary>
	/// Parameter ids are scoped by layer, so equal values such as solsaren_he_ver and buf_wmax name
	/// different parameters.
	/// </summary>
	private const int solsaren_he_ver = 0;
	private const int buf_wmax = 0;
	private const int buf_rmax = 1;
	private const int sar_enable = 0;
	private const int sar_fsize = 3;
	private const int http_send_timeout = 2;
	private const int http_wait_timeout = 3;
	/// <summary>
	/// Minimum library file version accepted by checkWPSVersion: 2.6.88.
	/// </summary>
	private const int VerWPSMajor = 2;
	private const int VerWPSMinor = 6;
	private const int VerWPSBuild = 88;


	//---Enumerations---
	public enum WAPHeaderEncodingVersion {WPS_HDR_ENCODING_12 = 0x12, WPS_HDR_ENCODING_13, WPS_HDR_ENCODING_14}

	public enum CertificateType {WPS_CERTTYPE_X509 = 0}

	public enum WTLSClientIdType {WPS_ID_TYPE_NULL, WPS_ID_TYPE_TEXT, WPS_ID_TYPE_BINARY, WPS_ID_TYPE_KEY_HASH_SHA = 0xFE, WPS_ID_TYPE_X509_NAME = 0xFF}

	public enum ClientState {WPS_STATE_NULL, WPS_STATE_CONNECTING, WPS_STATE_CONNECTED}

	/// <summary>
	/// Members take their numbers from WPSConnectData.ConnectCode, so the callback can cast the
	/// native code straight into this public enum; REDIR has no member here and goes to
	/// ConnectRedirectEvent instead.
	/// </summary>
	public enum ConnectCode {WPS_CC_OK = (int) WPSConnectData.ConnectCode.OK, WPS_CC_END = (int) WPSConnectData.ConnectCode.END, WPS_CC_FAIL = (int) WPSConnectData.ConnectCode.FAIL}

	/// <summary>
	/// checkError casts each nonzero library return code into this enum and folds 1 through 15 into
	/// WPS_E_EINVAL, so LastError can hold values with no named member.
	/// </summary>
	public enum ErrorCode
	{
		WPS_S_OK = 0,
		WPS_E_NOT_ALLOWED = 16,
		WPS_E_NO_SPACE = 17,
		WPS_E_NO_MEMORY = 18,
		WPS_E_NETWORK = 19,
		WPS_E_NOT_OBJECT = 20,
		WPS_E_SYSTEM = 21,
		WPS_E_SSL = 22,
		WPS_E_TIMEDOUT = 23,
		WPS_E_BIND_FAILED = 25,
		WPS_E_STATE_NOT_NULL = 1001,
		WPS_E_CONNECT_ERROR,
		WPS_E_NOT_CONNECTED,
		WPS_E_DISCONNECT_ERROR,
		WPS_E_EINVAL = 1006
	}

	/// <summary>
	/// The numbers matter: putMode keeps 0 to 3 as indexes into its default port table and turns 10
	/// and 11 into 4 and 5.
	/// </summary>
	public enum SessionMode {WPS_MODE_CL, WPS_MODE_CO, WPS_MODE_BRIVOBEX, WPS_MODE_SCO, WPS_MODE_HTTP = 10, WPS_MODE_HTTPS}

	enum t_conn_mode {CL, CO, BRIVOBEX, SCO, PUSHCL, HTTP = 10, HTTPS, SRV_HTTP = 20}

	/// <summary>
	/// Init registers CallBack for each of these ids.
	/// </summary>
	enum t_func_id {func_id_connect, func_id_reply, func_id_push, func_id_wtp_frame, func_id_req, func_id_progress, func_id_cert, func_id_cert_req}

	enum t_wps_layer {layer_wdp, layer_wtls, layer_wtp, layer_solsaren, layer_http, layer_ssl}


	//---Structures---
	private struct CertCAData
	{
		/// <summary>
		/// Passed by reference to wps_set_prm_ptr; cert must point into an array that stays pinned
		/// for the length of that call.
		/// </summary>
		public CertificateType cert_type;
		public unsafe byte *cert;
		public int cert_size;
	}

	/// <summary>
	/// Read from the native buffer and written back to it in the certificate callback; structs have
	/// sequential layout by default, so field order must match what the library writes.
	/// </summary>
	private struct CertData
	{
		public CertificateType cert_type;
		public IntPtr cert;
		public int size;
		/// <summary>
		/// Nonzero means accepted; the callback replaces it with the handler's decision before
		/// copying the struct back.
		/// </summary>
		public int accept;
		public int reason;
		public int level;
		public int chain_depth;
	}

	private struct CertRequest
	{
		public CertificateType cert_type;
		/// <summary>
		/// Nonzero allows sending; the callback overwrites it with the CertificateRequestEvent
		/// outcome.
		/// </summary>
		public int send;
	}

	private struct WPSConnectData
	{
		public enum ConnectCode {OK, REDIR, END, FAIL}

		public ConnectCode code;
		/// <summary>
		/// Holds a description for OK, END and FAIL, and an address for REDIR, where data2 carries
		/// the port.
		/// </summary>
		public string data1;
		public int data2;
	}

	private struct WPSProgressData
	{
		public ProgressId id;
		public int data_size;
		public int hdrs_size;
		public string hdrs;
		public ushort port;
	}

	private struct WPSReplyData
	{
		public IntPtr data;
		public int data_size;
		public string ct;
		public string hdr;
		/// <summary>
		/// Raw status byte; the callback converts it with solsaren2http before raising events.
		/// </summary>
		public int status;
	}

	private struct WTLSClientId
	{
		/// <summary>
		/// This struct is not marshalled: it only caches the last id given to SetWTLSClientId,
		/// which Connect replays.
		/// </summary>
		public WTLSClientIdType type;
		public byte[] id;
		public ushort charset;
	}

	private struct WTPPDUData
	{
		public byte id;
		public int size;
		public uint attr;
	}


	//---DLLs calls---
	[DllImport ("Kernel32.dll")]
	static extern IntPtr GetModuleHandle (string moduleName);

	[DllImport ("Kernel32.dll")]
	static extern unsafe int GetModuleFileName (IntPtr hModule, byte *lpFilename, int nSize);

	[DllImport (WPSDll, CallingConvention = CallingConvention.Cdecl)]
	static extern int wps_open (ref IntPtr hwps, IntPtr client, SessionMode mode);

	[DllImport (WPSDll, CallingConvention = CallingConvention.Cdecl)]
	static extern int wps_close (IntPtr hwps);

	[DllImport (WPSDll, CallingConvention = CallingConvention.Cdecl)]
	static extern int wps_reg_callback_func (IntPtr hwps, t_func_id func_id, CallBackDef callback, [MarshalAs (UnmanagedType.IUnknown)] object dummy);

	[DllImport (WPSDll, CallingConvention = CallingConvention.Cdecl)]
	static extern int wps_bind (IntPtr hwps, string addr, ushort port);

	[DllImport (WPSDll, CallingConvention = CallingConvention.Cdecl)]
	static extern int wps_get_prm (IntPtr hwps, t_wps_layer layer, int prm_id, ref int val);

	[DllImport (WPSDll, CallingConvention = CallingConvention.Cdecl)]
	static extern int wps_set_prm (IntPtr hwps, t_wps_layer layer, int prm_id, int val);

	[DllImport (WPSDll, CallingConvention = CallingConvention.Cdecl)]
	static extern int wps_set_prm_ptr (IntPtr hwps, t_wps_layer layer, int prm_id, ref CertCAData ptr, int size);

	[DllImport (WPSDll, CallingConvention = CallingConvention.Cdecl)]
	static unsafe extern int wps_set_wtlsclient_id (byte type, byte *id, byte size, ushort charset);

	[DllImport (WPSDll, CallingConvention = CallingConvention.Cdecl)]
	static extern int wps_connect (ref IntPtr hses, IntPtr wps, string ga, ushort gp, string session_headers);

	[DllImport (WPSDll, CallingConvention = CallingConvention.Cdecl)]
	static extern int wps_disconnect (IntPtr hwps);

	[DllImport (WPSDll, CallingConvention = CallingConvention.Cdecl)]
	static extern int wps_get (ref IntPtr hreq, IntPtr session, string uri, string headers);

	[DllImport (WPSDll, CallingConvention = CallingConvention.Cdecl)]
	static extern unsafe int wps_post (ref IntPtr hreq, IntPtr session, string uri, byte *data, int data_size, string cont_type, string headers);

	[DllImport (WPSDll, CallingConvention = CallingConvention.Cdecl)]
	static extern int wps_abort (IntPtr hreq);


	// WPSInit class ---
	//
	// This internal class provides auto initialization for unmanaged WPS library.
	// It is an internal WPSClient class

	class WPSInit
	{
		[DllImport (WPSDll, CallingConvention = CallingConvention.Cdecl)]
		static extern int wps_init ();

		[DllImport (WPSDll, CallingConvention = CallingConvention.Cdecl)]
		static extern void wps_fini ();

		/// <summary>
		/// Runs once, when the static init field of WPSClient is initialized; a nonzero wps_init
		/// result throws, which surfaces as a type initialization failure.
		/// </summary>
		public WPSInit ()
		{
			int rc = wps_init ();
			if (rc != 0) {
				throw new SystemException ("Could not initialize WAP Stack library.");
			}
			GC.SuppressFinalize (this);
		}

		~WPSInit ()
		{
			wps_fini ();
		}
	}


	//---WPSConnection class statements---
	CallBackDef callback = new CallBackDef (CallBack);
	/// <summary>
	/// Default mode; the constructor's last Init opens the handle in HTTP mode, which matches this
	/// value.
	/// </summary>
	SessionMode mode = SessionMode.WPS_MODE_HTTP;
	/// <summary>
	/// Static, so the library is initialized before any client opens a handle.
	/// </summary>
	static WPSInit init = new WPSInit ();
	/// <summary>
	/// True while the current handle has no bind for localAddress and localPort; Init and
	/// AssignLocalAddress set it, and a successful Bind clears it.
	/// </summary>
	bool bindRequired = true;
	string localAddress = "";
	/// <summary>
	/// Initial proxy port; putMode replaces the port only when it equals the old mode's default, so
	/// 3128 survives mode changes until it is set.
	/// </summary>
	ushort proxyPort = 3128;
	/// <summary>
	/// -1 until the constructor reads the library defaults.
	/// </summary>
	int readBufferSize = -1;
	int writeBufferSize = -1;
	bool isSAREnabled = true;
	int sizeSARFrame = -1;
	CertificateList certList = new CertificateList ();
	WTLSClientId idWTLSClient;
	int sendHTTPTimeout = -1;
	int waitHTTPTimeout = -1;
	/// <summary>
	/// Goes from NULL to CONNECTING to CONNECTED; Connect, the connect callback, Disconnect and
	/// Init change it.
	/// </summary>
	ClientState state;
	IntPtr hWPS;
	/// <summary>
	/// Session handle from wps_connect; while it is nonzero Init refuses to run, and Dispose
	/// disconnects it.
	/// </summary>
	IntPtr hSession;
	ErrorCode lastError;
	ushort localPort;
	string proxyAddress;
	WAPHeaderEncodingVersion headerEncVersion;
	// A class without layout cannot go to native code, so the library is given a handle to this client.
	IntPtr self;

	//---WPSConnection class constructors & destrucror---

	// Initiailize one time only the various properties getting them
	// with default values from WPS library.
	//
	public WPSClient ()
	{
		// Scratch value, reused for the header encoding version and then for the SAR flag.
		int encVersion = -1;
		// A weak handle does not keep this client alive for the library's sake; Dispose frees it.
		self = GCHandle.ToIntPtr (GCHandle.Alloc (this, GCHandleType.Weak));
		// Opens in CO mode first so the WAP-layer defaults below (encoding, buffer sizes, SAR) can
		// be read from the library.
		Init (SessionMode.WPS_MODE_CO);
		// Binds to any address and any port, which clears bindRequired until the next Init.
		Bind ("", 0);
		// The literal 0 is solsaren_he_ver.
		wps_get_prm (hWPS, t_wps_layer.layer_solsaren, (int) 0, ref encVersion);
		headerEncVersion = (WAPHeaderEncodingVersion) encVersion;
		wps_get_prm (hWPS, t_wps_layer.layer_wdp, (int) buf_rmax, ref readBufferSize);
		wps_get_prm (hWPS, t_wps_layer.layer_wdp, (int) buf_wmax, ref writeBufferSize);
		wps_get_prm (hWPS, t_wps_layer.layer_wtp, (int) sar_enable, ref encVersion);
		isSAREnabled = (encVersion == 0 ? false : true);
		wps_get_prm (hWPS, t_wps_layer.layer_wtp, (int) sar_fsize, ref sizeSARFrame);
		// Reopens in HTTP mode, matching the mode field, to read the HTTP timeouts; this Init sets
		// bindRequired again, so the first Connect binds.
		Init (SessionMode.WPS_MODE_HTTP);
		wps_get_prm (hWPS, t_wps_layer.layer_http, (int) http_send_timeout, ref sendHTTPTimeout);
		wps_get_prm (hWPS, t_wps_layer.layer_http, (int) http_wait_timeout, ref waitHTTPTimeout);
		checkWPSVersion ();
	}

	/// <summary>
	/// Finds the loaded library module, reads its file path and compares the file version with the
	/// minimum: 2.6.88 and 2.7.0 pass, while 2.6.87 throws SystemException.
	/// </summary>
	private void checkWPSVersion ()
	{
		IntPtr wpsHandle = GetModuleHandle (WPSDll);
		// 260 bytes is the classic Windows path limit.
		byte[] buff = new byte[260];
		int len;

		unsafe
		{
			fixed (byte *p = buff)
			{
				len = GetModuleFileName (wpsHandle, p, buff.Length);
			}
		}
		string str = Encoding.Default.GetString (buff, 0, len);

		FileVersionInfo finfo = FileVersionInfo.GetVersionInfo (str);
		int major = finfo.FileMajorPart;
		int minor = finfo.FileMinorPart;
		int build = finfo.FileBuildPart;

		if (major > VerWPSMajor
			|| (major == VerWPSMajor && minor > VerWPSMinor)
			|| (major == VerWPSMajor && minor == VerWPSMinor && build >= VerWPSBuild))
			return;

		str = "The mimimum required {0} version is {1:G}.{2:G}.{3:G}";
		throw new SystemException (string.Format (str, WPSDll, VerWPSMajor, VerWPSMinor, VerWPSBuild));
	}


	public void Dispose ()
	{
		Dispose (true);
		GC.SuppressFinalize (this);
	}

	private bool disposed;

	/// <summary>
	/// Made idempotent by disposed: the session is closed first, then the library handle, then the
	/// weak handle is freed; the finalizer runs the same steps.
	/// </summary>
	void Dispose (bool disposing)
	{
		if (disposed)
		    return;

		if (hSession != IntPtr.Zero)
			Disconnect ();

		if (hWPS != IntPtr.Zero) {
			wps_close (hWPS);
			hWPS = IntPtr.Zero;
		}
		if (self != IntPtr.Zero)
			GCHandle.FromIntPtr (self).Free ();
		disposed = true;
	}

	~WPSClient ()
	{
		Dispose (false);
	}

	public bool Connect ()
	{
		return Connect ("");
	}

	/// <summary>
	/// Always starts from a fresh session: an open session is closed first, and the rest runs only
	/// if the state is back to NULL. Returns false when the state stays non-NULL or wps_connect
	/// fails; Bind throws instead of returning false.
	/// </summary>
	public bool Connect (string headers)
	{
		// With no session this sets LastError to WPS_E_DISCONNECT_ERROR and returns false; the
		// result is ignored here.
		Disconnect ();
		bool rc = (state == ClientState.WPS_STATE_NULL) ? true : false;

		if (rc)
			rc = Bind (localAddress, localPort);

		if (rc) {
			// Replays cached settings onto the handle, each setter writing only what the current
			// mode uses; the SAR frame size and HTTP timeout setters throw ArgumentException for
			// out-of-range cached values.
			putHeaderEncodingVersion (headerEncVersion);
			putHTTPWaitTimeout (waitHTTPTimeout);
			putHTTPSendTimeout (sendHTTPTimeout);
			putSAREnabled (isSAREnabled);
			putSARFrameSize (sizeSARFrame);
			// Returns false without effect when no id was ever set; the result is not checked.
			SetWTLSClientId (idWTLSClient.type, idWTLSClient.id, idWTLSClient.charset);

			if (checkError (wps_connect (ref hSession, hWPS, proxyAddress, proxyPort, headers)) == 0) {
				state = ClientState.WPS_STATE_CONNECTING;
				// These modes do not wait for a connect callback: the state jumps to CONNECTED and
				// ConnectEvent fires synchronously with WPS_CC_OK. CO, BRIVOBEX and SCO stay
				// CONNECTING until the callback reports OK.
				if (mode == SessionMode.WPS_MODE_CL || mode == SessionMode.WPS_MODE_HTTP || mode == SessionMode.WPS_MODE_HTTPS) {
					state = ClientState.WPS_STATE_CONNECTED;
					on_connect (ConnectCode.WPS_CC_OK, "");
				}
			}
			else
				rc = false;
		}
		return rc;
	}

	/// <summary>
	/// Returns true only when a session existed and wps_disconnect succeeded; on failure the handle
	/// and state are kept, so Connect will not proceed.
	/// </summary>
	public bool Disconnect ()
	{
		bool rc = false;

		if (hSession != IntPtr.Zero) {
			rc = (checkError (wps_disconnect (hSession)) == 0) ? true : false;
			if (rc) {
				hSession = IntPtr.Zero;
				state = ClientState.WPS_STATE_NULL;
			}
		}
		else
			lastError = ErrorCode.WPS_E_DISCONNECT_ERROR;
		return rc;
	}

	/// <summary>
	/// Works only in CONNECTED state; otherwise, or when wps_get fails, it returns null with
	/// LastError set. The reply comes later through ReplyEvent, carrying a Request with the same
	/// handle.
	/// </summary>
	public Request Get (string URI, string headers)
	{
		if (state == ClientState.WPS_STATE_CONNECTED) {
			// Rebinds if LocalAddress or LocalPort changed since the last bind; throws
			// ArgumentException if that bind fails.
			Bind (localAddress, localPort);
			IntPtr hreq = new IntPtr ();

			if (checkError (wps_get (ref hreq, hSession, URI, headers)) == 0)
				return new Request (hreq);
		}
		else
			lastError = ErrorCode.WPS_E_NOT_CONNECTED;
		return null;
	}

	/// <summary>
	/// Same flow as Get. data must not be null (WPS_E_EINVAL); an empty array is allowed and is
	/// passed as a null pointer with size 0.
	/// </summary>
	public unsafe Request Post (string URI, byte[] data, string contentType, string headers)
	{
		if (data == null) {
			lastError = ErrorCode.WPS_E_EINVAL;
			return null;
		}
		if (state == ClientState.WPS_STATE_CONNECTED) {
			Bind (localAddress, localPort);
			IntPtr hreq = new IntPtr ();
			int rc = 0;

			// The array is pinned only for the length of the native call.
			fixed (byte *p = data) {
				rc = checkError (wps_post (ref hreq, hSession, URI, p, data.Length, contentType, headers));
			}
			if (rc == 0)
				return new Request (hreq);
		}
		else
			lastError = ErrorCode.WPS_E_NOT_CONNECTED;
		return null;
	}

	/// <summary>
	/// Allowed only while CONNECTED; the request is aborted by its native handle.
	/// </summary>
	public bool Abort (Request req)
	{
		if (state == ClientState.WPS_STATE_CONNECTED)
			return (checkError (wps_abort (req.hreq)) == 0) ? true : false;

		lastError = ErrorCode.WPS_E_NOT_CONNECTED;
		return false;
	}

	/// <summary>
	/// Setting only records the value and marks a rebind; the bind happens at the next Connect, Get
	/// or Post.
	/// </summary>
	public string LocalAddress {
		get {
			return localAddress;
		}
		set {
			AssignLocalAddress (value, localPort);
		}
	}

	public ushort LocalPort {
		get {
			return localPort;
		}
		set {
			AssignLocalAddress (localAddress, value);
		}
	}

	/// <summary>
	/// Setting reopens the library handle in the new mode (see putMode) and is refused unless the
	/// state is NULL.
	/// </summary>
	public SessionMode Mode {
		get {
			return mode;
		}
		set {
			putMode (value);
		}
	}

	/// <summary>
	/// Read only by Connect.
	/// </summary>
	public string ProxyAddress {
		get {
			return proxyAddress;
		}
	set {
			proxyAddress = value;
		}
	}

	public ushort ProxyPort {
		get {
			return proxyPort;
		}
	set {
			proxyPort = value;
		}
	}

	/// <summary>
	/// Cached only; Init applies it when a handle opens in a non-HTTP mode, so a new value takes
	/// effect at the next Mode assignment.
	/// </summary>
	public int WriteBufferSize {
		get {
			return writeBufferSize;
		}
		set {
			writeBufferSize = value;
		}
	}

	public int ReadBufferSize {
		get {
			return readBufferSize;
		}
		set {
			readBufferSize = value;
		}
	}

	/// <summary>
	/// In CO and SCO mode the library is updated at once and the getter returns the value it
	/// accepted; in other modes the value is kept for Connect.
	/// </summary>
	public bool SAREnabled {
		get {
			return isSAREnabled;
		}
		set {
			putSAREnabled (value);
		}
	}

	public int SARFrameSize {
		get {
			return sizeSARFrame;
		}
		set {
			putSARFrameSize (value);
		}
	}

	public WAPHeaderEncodingVersion HeaderEncodingVersion {
		get {
			return headerEncVersion;
		}
		set {
			putHeaderEncodingVersion (value);
		}
	}

	public int HTTPSendTimeout {
		get {
			return sendHTTPTimeout;
		}
		set {
			putHTTPSendTimeout (value);
		}
	}

	public int HTTPWaitTimeout {
		get {
			return waitHTTPTimeout;
		}
		set {
			putHTTPWaitTimeout (value);
		}
	}

	/// <summary>
	/// Holds only certificates that AddTrustedCertificate passed to the library successfully.
	/// </summary>
	public CertificateList TrustedCertificates {
		get {
			return certList;
		}
	}

	public ClientState State {
		get {
			return state;
		}
	}

	/// <summary>
	/// Updated only on failures; a success does not clear it.
	/// </summary>
	public ErrorCode LastError {
		get {
			return lastError;
		}
	}

	/// <summary>
	/// Returns false for a null id or one over 255 bytes, leaving the cached id unchanged.
	/// Otherwise the id is copied into the cache, so Connect can replay it even after the caller
	/// changes its array.
	/// </summary>
	public unsafe bool SetWTLSClientId (WTLSClientIdType type, byte[] id, ushort charset)
	{
		bool rc;
	
		if (id == null || id.Length > 255)
			return false;

		idWTLSClient.type = type;
		idWTLSClient.id = new byte[id.Length];
		id.CopyTo (idWTLSClient.id, 0);
		idWTLSClient.charset = charset;
		fixed (byte *p = id) {
			// Only BRIVOBEX and SCO pass the ID to the library now; other modes just cache it and
			// return true.
			rc = (IsWtlsMode (mode) == true) ? ((checkError (wps_set_wtlsclient_id ((byte) type, p, (byte) id.Length, charset)) == 0) ? true : false) : true;
		}
		return rc;
	} // SetWTLSClientId

	/// <summary>
	/// Exports the certificate to a binary string through CAPICOM, converts it to bytes and passes
	/// a pinned pointer to them, inside a CertCAData, to parameter 1 of the SSL layer.
	/// </summary>
	public unsafe bool AddTrustedCertificate (Certificate cert)
	{
		bool rc;
		string strCert = cert.Export (CAPICOM_ENCODING_TYPE.CAPICOM_ENCODE_BINARY);
		Utilities utils = new Utilities ();
		byte[] bCert = (byte[]) utils.BinaryStringToByteArray (strCert);

		CertCAData certCAData = new CertCAData ();
		certCAData.cert_type = CertificateType.WPS_CERTTYPE_X509;
		certCAData.cert_size = bCert.Length;
		rc = false;
		fixed (byte *p = bCert) {
			certCAData.cert = p;
			rc = ((checkError (wps_set_prm_ptr (hWPS, t_wps_layer.layer_ssl, 1, ref certCAData, Marshal.SizeOf (certCAData))) == 0) ? true : false);
		}
		// The collection is updated only after the library accepted the certificate.
		if (rc) {
			ICertificates2 tmp = (ICertificates2) certList.OrigList;
			tmp.Add (cert);
		}
		return rc;
	} // AddTrustedCertificate


	//---Internal methods ---
	// Following methods should be used as internals WPSClient methods
	// ONLY.

	/// <summary>
	/// Initiailizes HTTP or WAP sessions by getting network handle
	/// </summary>
	/// <param name="mode">HTTP or WAP sesson mode</param>
	/// <returns>true if wps_open completed succesfully</returns>
	bool Init (SessionMode mode)
	{
		// An open session keeps the handle: WPS_E_NOT_ALLOWED is recorded and false returned.
		if (hSession != IntPtr.Zero)
			return checkError ((int) ErrorCode.WPS_E_NOT_ALLOWED) == 0 ? true : false;

		// If closing fails, hWPS stays nonzero and the open below is skipped, so Init returns
		// false.
		if (hWPS != IntPtr.Zero && checkError (wps_close (hWPS)) == 0)
			hWPS = IntPtr.Zero;

		// self reaches every callback as clientHandle. A new handle starts unbound and in NULL
		// state.
		if (hWPS == IntPtr.Zero && checkError (wps_open (ref hWPS, self, mode)) == 0) {
			state = ClientState.WPS_STATE_NULL;
			bindRequired = true;

			// Buffer sizes apply only to non-HTTP modes.
			if (!IsHttpMode (mode)) {
				checkError ((int) wps_set_prm (hWPS, t_wps_layer.layer_wdp, buf_wmax, writeBufferSize));
				checkError ((int) wps_set_prm (hWPS, t_wps_layer.layer_wdp, buf_rmax, readBufferSize));
			}
	
			// The same delegate is registered for every id; the callback field keeps it reachable
			// while the library holds it.
			wps_reg_callback_func (hWPS, t_func_id.func_id_connect, callback, null);
			wps_reg_callback_func (hWPS, t_func_id.func_id_reply, callback, null);
			wps_reg_callback_func (hWPS, t_func_id.func_id_push, callback, null);
			wps_reg_callback_func (hWPS, t_func_id.func_id_wtp_frame, callback, null);
			wps_reg_callback_func (hWPS, t_func_id.func_id_req, callback, null);
			wps_reg_callback_func (hWPS, t_func_id.func_id_progress, callback, null);
			wps_reg_callback_func (hWPS, t_func_id.func_id_cert, callback, null);
			wps_reg_callback_func (hWPS, t_func_id.func_id_cert_req, callback, null);
			return true;
		}

		return false;
	}

	/// <summary>
	/// WPS protocol bind to given address on given port
	/// </summary>
	/// <param name="localAddress">
	/// local IP address to bind. If "" - any IP address passes
	/// </param>
	/// <param name="localPort">
	/// local UDP port to bind. If 0 - any available port used.
	/// </param>
	/// <returns>true if bind completed succesfully</returns>
	/// <exception cref="InvalidOperationException">
	/// Rises if no WP connection is possible in this state.
	/// </exception>
	/// <exception cref="ArgumentException">
	/// Rises if some bind parameter is incorrect.
	/// </exception>

	bool Bind (string localAddress, ushort localPort)
	{
		// Skips the native call when nothing changed since the last successful bind.
		if (!bindRequired)
			return true;

		switch (mode) {
			case WPSClient.SessionMode.WPS_MODE_HTTP:
			case WPSClient.SessionMode.WPS_MODE_HTTPS:
				break;
			default:
				// Non-HTTP modes may bind only while disconnected.
				if (state != ClientState.WPS_STATE_NULL) {
					throw new InvalidOperationException("Call Disconnect() before!");
				}
				break;
		}
		// A failed bind throws, so whenever this method returns, it returns true.
		bindRequired = (checkError (wps_bind (hWPS, localAddress, localPort)) == 0) ? false : true;
		if (bindRequired) {
			throw new ArgumentException ("Invalid LocalAddress or LocalPort");
		}
		return !bindRequired;
	}

	/// <summary>
	/// Check is last WPS method succeeded. Set lastError property
	/// if method fails. For internals WPSClient use ONLY.
	/// </summary>
	/// <param name="r">Return code of  previous WPS method</param>
	/// <returns>return code of WPS method</returns>
	int checkError (int r)
	{
		// For example, r = 5 gives WPS_E_EINVAL, r = 19 gives WPS_E_NETWORK, and r = 0 leaves
		// LastError unchanged. The code itself is returned unchanged, so callers test it against
		// 0.
		if (r != 0)
			lastError = (ErrorCode) r;
		if (0 < r && r < 16)
			lastError = ErrorCode.WPS_E_EINVAL;
		return r;
	}

	/// <summary>
	/// Sets session mode from allowed range. If Mode is not
	/// changed do nothing. For internals WPSClient use ONLY.
	/// </summary>
	/// <param name="mode"> New session mode.</param>
	/// <exception cref="ArgumentException"> 
	/// Rises if Mode parameter is incorrect 
	/// </exception>
	/// <exception cref="InvalidOperationException">
	/// Rises if Mode is not acceptable in
	/// current state (If not in WPS_STATE_NULL)
	/// </exception>

	void putMode (SessionMode newMode)
	{
		// Mode changes only while disconnected, since they reopen the library handle.
		if (state != ClientState.WPS_STATE_NULL)
			throw new InvalidOperationException ("Call Disconnect() before!");

		// Maps the enum to indexes of defaultPorts. For example, going from HTTP (10, index 4) to
		// CO (1) with proxyPort 80 moves it to 9201, while the initial 3128 is left as it is.
		int oldMode = (int) mode;
		if (oldMode >= 10)
			oldMode -= 6;
		int newMod = (int) newMode;
		if (newMod >= 10)
		newMod -= 6;
		ushort[] defaultPorts = {9200, 9201, 9202, 9203, 80, 443};

		if (proxyPort == defaultPorts [oldMode])
			proxyPort = defaultPorts [newMod];

		// On failure mode keeps its old value; WPS_E_EINVAL becomes ArgumentException and any
		// other code InvalidOperationException.
		if (!Init (newMode)) {
			if (lastError == ErrorCode.WPS_E_EINVAL)
				throw new ArgumentException ();
			else
				throw new InvalidOperationException ();
		}
		mode = newMode;
	} // putMode

	/// <summary>
	/// Returns class WPSClient object is in HTTP[S] mode or not
	/// </summary>
	/// <param name="mode">WPSClient.Mode property</param>
	/// <returns> True if Mode is HTTP or MODE is HTTPS</returns>

	static bool IsHttpMode (SessionMode mode)
	{
		switch (mode)
		{
			case SessionMode.WPS_MODE_HTTP:
			case SessionMode.WPS_MODE_HTTPS:
				return true;
			default:
				return false;
		}
	}

	/// <summary>
	/// Returns class WPSClient object is in Connection mode or not
	/// </summary>
	/// <param name="mode">WPSClient.Mode property</param>
	/// <returns> True if Mode is CO or MODE is SCO</returns>

	static bool IsWapCoMode (SessionMode mode)
	{
		// Decides whether SAR settings go to the library at once.
		switch (mode)
		{
			case SessionMode.WPS_MODE_CO:
			case SessionMode.WPS_MODE_SCO:
				return true;
			default:
				return false;
		}
	}

	/// <summary>
	/// Returns class WPSClient object is in secure mode or not
	/// </summary>
	/// <param name="mode">WPSClient.Mode property</param>
	/// <returns> True if Mode is BRIVOBEX or MODE is SCO</returns>

	static bool IsWtlsMode (SessionMode mode)
	{
		// Decides whether SetWTLSClientId calls the library.
		switch (mode)
		{
			case SessionMode.WPS_MODE_BRIVOBEX:
			case SessionMode.WPS_MODE_SCO:
				return true;
			default:
				return false;
		}
	}

	/// <summary>
	/// Set WTP SAR option. For internal use only.
	/// </summary>
	/// <exception cref="ArgumentException"> 
	///   Rises if value parameter is incorrect 
	/// </exception>
	void putSAREnabled (bool newVal)
	{
		// Writes and then reads back, so isSAREnabled holds what the library actually uses.
		if (IsWapCoMode (mode)) {
			int b = (newVal == true) ? 1 : 0;
			checkError (wps_set_prm (hWPS, t_wps_layer.layer_wtp, sar_enable, b));
			wps_get_prm (hWPS, t_wps_layer.layer_wtp, sar_enable, ref b);
			isSAREnabled = (b == 0 ? false : true);
		}
		else {
			isSAREnabled = newVal;
		}
	} // putSAREnabled

	/// <summary>
	/// Set WTP SAR frame size. For internal use only.
	/// </summary>
	/// <exception cref="ArgumentException"> 
	/// Rises if value parameter is incorrect 
	/// </exception>
	void putSARFrameSize (int newVal)
	{
		// Checked before the mode test, so Connect also throws when the cached size is not
		// positive.
		if (newVal <= 0)
			throw new ArgumentException("Must be positive!");

		if (IsWapCoMode (mode)) {
			// sizeSARFrame is refreshed from the library rather than set to newVal.
			checkError ((int) wps_set_prm (hWPS, t_wps_layer.layer_wtp, sar_fsize, newVal));
			wps_get_prm (hWPS, t_wps_layer.layer_wtp, sar_fsize, ref sizeSARFrame);
		}
		else {
			sizeSARFrame = newVal;
		}
	} // putSARFrameSize

	/// <summary>
	/// Set HTTP send timeout. For internal use only.
	/// </summary>
	void putHTTPSendTimeout (int newVal)
	{
		// Zero is accepted here, unlike the wait timeout.
		if (newVal < 0)
			throw new ArgumentException("Must be positive or 0!");

		if (IsHttpMode (mode)) {
			checkError ((int) wps_set_prm (hWPS, t_wps_layer.layer_http, http_send_timeout, newVal));
			wps_get_prm (hWPS, t_wps_layer.layer_http, http_send_timeout, ref sendHTTPTimeout);
		}
		else {
			sendHTTPTimeout = newVal;
		}
	} // putHTTPSendTimeout

	void putHTTPWaitTimeout (int newVal)
	{
		if (newVal <= 0)
			throw new ArgumentException("Must be positive!");

		if (IsHttpMode (mode)) {
			checkError ((int) wps_set_prm (hWPS, t_wps_layer.layer_http, http_wait_timeout, newVal));
			wps_get_prm (hWPS, t_wps_layer.layer_http, http_wait_timeout, ref waitHTTPTimeout);
		}
		else {
			waitHTTPTimeout = newVal;
		}
	} // putHTTPWaitTimeout

	void putHeaderEncodingVersion (WAPHeaderEncodingVersion newVal)
	{
		// Only non-HTTP handles take the encoding version; the native return code is not checked,
		// and the cache is updated either way.
		if (!IsHttpMode (mode))
			wps_set_prm (hWPS, t_wps_layer.layer_solsaren, solsaren_he_ver, (int) newVal);

		headerEncVersion = newVal;
	} // putHeaderEncodingVersion


	//---Private methods---
	void AssignLocalAddress (string addr, ushort port)
	{
		// bindRequired is set only on an actual change, so assigning the same values causes no
		// rebind.
		if (!localAddress.Equals (addr)) {
			localAddress = addr;
			bindRequired = true;
		}
		if (localPort != port) {
			localPort = port;
			bindRequired = true;
		}
	}

	//---Events---

	public event EventHandler<ConnectEventArgs> ConnectEvent;
	public event EventHandler<ConnectRedirectEventArgs> ConnectRedirectEvent;
	public event EventHandler<ReplyEventArgs> ReplyEvent;
	public event EventHandler<ProgressEventArgs> ProgressEvent;
	public event EventHandler<FrameEventArgs> FrameEvent;
	public event EventHandler<PushEventArgs> PushEvent;
	public event EventHandler<CertificateEventArgs> CertificateEvent;
	public event EventHandler<CertificateRequestEventArgs> CertificateRequestEvent;

	//---Methods---
	private void on_connect (ConnectCode code, string desc)
	{
		// Raised from the library callback, or synchronously from Connect in CL, HTTP and HTTPS
		// mode.
		if (ConnectEvent != null)
			ConnectEvent (this, new ConnectEventArgs (code, desc));
	}

	private void on_redirect (string addr, ushort port)
	{
		if (ConnectRedirectEvent != null)
			ConnectRedirectEvent (this, new ConnectRedirectEventArgs (addr, port));
	}

	private void on_reply (Request req, byte[] data, int size, string contentType,
							string headers, int status)
	{
		if (ReplyEvent != null)
			ReplyEvent (this, new ReplyEventArgs (req, status, data, contentType, headers));
	}

	private void on_push (Request req, byte[] data, int size, string contentType,
							string headers, int status)
	{
		if (PushEvent != null)
			PushEvent (this, new PushEventArgs (req, status, data, contentType, headers));
	}

	private void on_progress (Request req, ProgressId id, int size, int hdrsSize,
								string headers, ushort port)
	{
		if (ProgressEvent != null)
			ProgressEvent (this, new ProgressEventArgs (req, id, size, hdrsSize, headers, port));
	}

	private void on_frame (Request req, byte id, int frameSize, uint flags)
	{
		if (FrameEvent != null)
			FrameEvent (this, new FrameEventArgs (req, id, frameSize, flags));
	}

	/// <summary>
	/// Handlers may change Accept in the event args; with no handler the library's own verdict is
	/// returned.
	/// </summary>
	private bool on_certificate (Request req, Certificate cert, bool accept, int failReason, int depth, int level)
	{
		CertificateEventArgs cea;
		cea = new CertificateEventArgs (req, cert, accept, failReason, depth, level);
		if (CertificateEvent != null)
			CertificateEvent (this, cea);
		return cea.Accept;
	}

	/// <summary>
	/// With no handler the library's allowSend flag is returned unchanged.
	/// </summary>
	private bool on_certificate_request (Request req, bool allowSend)
	{
		CertificateRequestEventArgs cea;
		cea = new CertificateRequestEventArgs (req, allowSend);
		if (CertificateRequestEvent != null)
			CertificateRequestEvent (this, cea);
		return cea.AllowSend;
	}


	//---Callback function---
	static int solsaren2http (byte b)
	{
		// Reads the byte as two nibbles, the high nibble times 100 plus the low one. Bytes 0x10 to
		// 0x4F keep that value (0x44 gives 404); other bytes below 0x60 subtract 84 (0x51 gives
		// 501 - 84 = 417); bytes below 0xE0 subtract 100 (0x60 gives 500); higher bytes are
		// returned raw.
		int rc = (int) 100 * ((byte) (0xF0 & b) >> 4) + (int)(byte) (0x0F & b);

		if (0x10 <= b && b < 0x50)
			return rc;
		if (b < 0x60)
			return (int) (rc - 84);
		if (b < 0xE0)
			return (int) (rc - 100);
		return b;
	}

	/// <summary>
	/// Runs for each registered notification and recovers the client from the weak handle passed to
	/// wps_open. hobj is compared with the session handle for connect notifications and wrapped as
	/// a request handle for the others.
	/// </summary>
	private static void CallBack (t_func_id func_id, IntPtr hobj, IntPtr clientHandle, IntPtr data)
	{
		WPSClient client = (WPSClient) GCHandle.FromIntPtr (clientHandle).Target;
		switch (func_id) {

			// Event onConnect. On server findind Connect indication
			case WPSClient.t_func_id.func_id_connect:
			{
				// Notifications for any session other than the current one are ignored.
				if (client.hSession.Equals (hobj) != true)
					break;

				WPSConnectData connectData = (WPSConnectData) Marshal.PtrToStructure (
					data, typeof (WPSConnectData));
				
				switch (connectData.code) {
					case WPSConnectData.ConnectCode.OK:
						// Only OK changes the state; END and FAIL raise the event but leave the
						// state as it was.
						client.state = ClientState.WPS_STATE_CONNECTED;
						client.on_connect ((ConnectCode) connectData.code, connectData.data1);
						break;
					case WPSConnectData.ConnectCode.END:
					case WPSConnectData.ConnectCode.FAIL:
						client.on_connect ((ConnectCode) connectData.code, connectData.data1);
						break;
					case WPSConnectData.ConnectCode.REDIR:
						// data2 is cut to 16 bits for the port.
						client.on_redirect (connectData.data1, (ushort) connectData.data2);
						break;
				}
				break;
			}


			// Event onReply. On finding Reply or Push indication.
			case WPSClient.t_func_id.func_id_reply:
			case WPSClient.t_func_id.func_id_push:
			{
				WPSReplyData replyData = (WPSReplyData) Marshal.PtrToStructure (
					data, typeof (WPSReplyData));
				// Bytes are copied into a managed array before the handlers run, so the event args
				// hold no native memory; a size of 0 gives an empty array.
				byte[] bytes = new byte [replyData.data_size];
				if (replyData.data_size > 0) {
					Marshal.Copy (replyData.data, bytes, 0, replyData.data_size);
				}

				// A new Request per notification; handlers match it to their own with
				// Request.Equals.
				Request invokedReq = new Request (hobj);
				if (t_func_id.func_id_reply == func_id) {
						client.on_reply (invokedReq, bytes, replyData.data_size, replyData.ct,
							replyData.hdr, solsaren2http ((byte) replyData.status));
				}
				else {
					client.on_push (invokedReq, bytes, replyData.data_size, replyData.ct,
							replyData.hdr, solsaren2http ((byte) replyData.status));
				}
				break;
			}

			// Event onProgress. On getting progress of SOLSAREN request
			case WPSClient.t_func_id.func_id_progress:
			{
				WPSProgressData progressData = (WPSProgressData) Marshal.PtrToStructure (
					data, typeof (WPSProgressData));
				Request invokedReq = new Request (hobj);
				client.on_progress (invokedReq, progressData.id, progressData.data_size,
									progressData.hdrs_size, progressData.hdrs, progressData.port);
				break;
			}


			// Event onFrame. On finding WTP frame
			case WPSClient.t_func_id.func_id_wtp_frame:
			{
				WTPPDUData frameData = (WTPPDUData) Marshal.PtrToStructure (
					data, typeof (WTPPDUData));
				Request invokedReq = new Request (hobj);
				client.on_frame (invokedReq, frameData.id, frameData.size, frameData.attr);
				break;
			}


			// Event onGetCert. On finding SSL sertificate indication
			case WPSClient.t_func_id.func_id_cert:
			{
				CertData certData = (CertData) Marshal.PtrToStructure (
					data, typeof (CertData));
				// Rounds the length up to an even number: size 1233 gives 1234 and 1234 stays
				// 1234; any extra byte stays zero.
				byte[] bcert = new byte [2 * ((certData.size + 1) / 2)];
				if (certData.size > 0) {
					Marshal.Copy (certData.cert, bcert, 0, certData.size);
				}

				Utilities utils = new Utilities ();
				string cert = (string) (utils.ByteArrayToBinaryString (bcert));

				Request invokedReq = new Request (hobj);
				Certificate c = new Certificate ();
				c.Import (cert);
				// The handler's decision is written into accept and the struct is copied back into
				// the same native buffer, which is how the library receives the result.
				certData.accept = (client.on_certificate
					(invokedReq, c, (0 == certData.accept) ? false : true,
					certData.reason, certData.chain_depth, certData.level) == true) ? 1 : 0;
				Marshal.StructureToPtr (certData, data, false);
				break;
			}

			// Event onSendCert. On SSL certificate request
			case WPSClient.t_func_id.func_id_cert_req:
			{
				CertRequest certRequest = (CertRequest) Marshal.PtrToStructure (
					data, typeof (CertRequest));
				// Same write-back as for certificates: send becomes 1 or 0 from the handler's
				// decision.
				certRequest.send = (client.on_certificate_request
					(new Request (hobj), (0 == certRequest.send) ? false : true) == true) ? 1 : 0;
				Marshal.StructureToPtr (certRequest, data, false);
				break;
			}
		}
	}
} // WPSClient

} // WAPStack
