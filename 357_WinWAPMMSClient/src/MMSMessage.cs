/*
 * Wraps the native MMS encoder and decoder in mmsstack.dll behind a managed message object whose
 * protected fields mirror MMS headers and attachments. Reading Data builds a native message,
 * copies every field into it through the setHeader overloads and mms_add_content, encodes it and
 * copies the bytes out. Writing Data detects the message type, decodes into a native message and
 * pulls headers and content back into the fields through the getHeader helpers. Each native
 * message is created, used and destroyed within one call, with destroy in a finally block. Import
 * and Create pick a subclass from the message type before the fields are filled, and Export writes
 * the encoded bytes to a file.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Security.Cryptography;

namespace WinWAPMMSClient
{
	/// <summary>
	/// Base for the typed messages; the protected constructor means plain instances come only from
	/// Create and Import, when the type matches none of the four subclasses.
	/// </summary>
	public class MMSMessage
	{
		/// <summary>
		/// String headers: a null value goes to the native side as a null pointer when encoding,
		/// and a header that is missing or cannot be decoded becomes null on decode.
		/// </summary>
		protected string contentLocation;
		protected string from;
		protected string msgId;
		protected string respText;
		protected string subj;
		
		protected bool flagReadReport;
		protected bool flagDeliveryReport;
		
		/// <summary>
		/// Recipient lists, one header value per entry; null when decoding found no values or could
		/// not decode one of them.
		/// </summary>
		protected string[] cc;
		protected string[] bcc;
		protected string[] to;
		/// <summary>
		/// Set only from the MESSAGE_SIZE header on decode and never written when encoding, so a
		/// locally built message reports 0.
		/// </summary>
		private int msgSize;
		
		/// <summary>
		/// Defaults to seven days after construction in UTC and is sent as Unix seconds.
		/// </summary>
		protected DateTime expiry = DateTime.Now.AddDays(7).ToUniversalTime();
		protected TMessageClass msgClass = TMessageClass.MessageUnknown;
		protected TMessagePriority priority = TMessagePriority.PriorityNormal;
		/// <summary>
		/// Unlike the two report flags, which start false, this starts true and is sent as YES
		/// unless a decode has cleared it.
		/// </summary>
		private bool flagReportAllowed = true;
		
		protected TResponseStatus respStatus = TResponseStatus.RespUnknown;
		
		protected TSenderVisibility senderVisibility = TSenderVisibility.SenderHide;
		public TStatus Status = TStatus.StatusUnknown;
		
		protected TVersion mmsVersion = TVersion.Version10;
		/// <summary>
		/// arrivalDate and deliveryTime both start at construction time; Properties2Msg sends
		/// DELIVERY_TIME only when it lies in the future, so an unchanged default is left out once
		/// the clock has moved past it.
		/// </summary>
		protected DateTime arrivalDate = DateTime.Now.ToUniversalTime();
		protected DateTime deliveryTime = DateTime.Now.ToUniversalTime();
		protected TMessageType msgType = TMessageType.TypeUnknown;
		protected string contentType = "application/vnd.wap.multipart.related";
		/// <summary>
		/// Random value from 0 to 999 as decimal text, drawn from the shared rnd; a decode replaces
		/// it with the TRANSACTION_ID header.
		/// </summary>
		protected string trId = rnd.Next(1000).ToString();
		private byte[] data;
		/// <summary>
		/// Attachments, encoded only for SendReq and RetrieveConf, and cleared and refilled on
		/// every decode.
		/// </summary>
		protected System.Collections.Generic.List<MMSContent> attach = new System.Collections.Generic.List<MMSContent>();
		
		/// <summary>
		/// Byte values for boolean headers; getHeaderBool treats any value other than YES as false.
		/// </summary>
		private const int YES = 0x80;
		private const int NO = 0x81;
	
		protected MMSMessage()
		{
		}
		
		public string MessageId
		{
			get {return msgId;}
		}
		
		public TVersion MMSVersion
		{
			get {return mmsVersion;}
		}
		
		public TMessageType MessageType
		{
			get {return msgType;}
		}
		
		public string TransactionId
		{
			get {return trId;}
		}
		
		public int MessageSize
		{
			get {return msgSize;}
		}
		/// <summary>
		/// Each get runs a full encode through getData and each set a full decode through putData;
		/// the bytes are rebuilt on every read.
		/// </summary>
		public byte[] Data
		{
			get {return getData();}
			set {putData(value);}
		}
		/// <summary>
		/// макссаг в буфер
		/// </summary>
		/// <returns>буфер</returns>
		private byte[] getData()
		{
			// Cleared first so that a failed create or encode never returns the previous bytes.
			data = null;
			IntPtr msg = new IntPtr();
			// A create failure returns null without throwing, while an encode failure throws
			// MMSComposeException.
			if (mms_message_create(ref msg, msgType) != 0) return null;
			TMMSComposeError errNo = TMMSComposeError.MMS_ERR_ENCODE;
			try {
				// Headers and attachments have to be on the native message before
				// mms_message_encode, which works from what has been set on it.
				if (Properties2Msg(msg)) {
					IntPtr buffer = new IntPtr();
					int size = 0;
					errNo = mms_message_encode(msg, ref buffer, ref size);
					if (errNo == TMMSComposeError.MMS_ERR_OK) {
						data = new byte[size];
						// The native buffer is copied into a managed array inside the try, before
						// the finally destroys the native message.
						Marshal.Copy(buffer, data, 0, size);
					} else throw new MMSComposeException(errNo);
				}
			} finally {
				// Runs on both the success and the throwing path.
				errNo = mms_message_destroy(msg);
			}
			return data;
		}
		/// <summary>
		/// инициализация данных по буферу
		/// </summary>
		/// <param name="data">буфер с данными</param>
		private void putData(byte[] data)
		{
			this.data = null;
			TMessageType type;
			// The type is read from the raw bytes before any native message exists, because
			// mms_message_create needs it.
			unsafe{fixed(byte*pData = data){
					type = (TMessageType)mms_get_message_type(pData);
			}}
			if (type == TMessageType.TypeUnknown)
				throw new MMSComposeException(TMMSComposeError.MMS_ERR_DECODE);
			IntPtr msg = new IntPtr();
			
			TMMSComposeError errNo = mms_message_create(ref msg, type);
			if (errNo != TMMSComposeError.MMS_ERR_OK) throw new MMSComposeException(errNo);
			try {
				unsafe {
					fixed(byte*pData = data) {
						errNo = mms_message_decode(msg, pData, data.Length);
					}
				}
				if (errNo != TMMSComposeError.MMS_ERR_OK) throw new MMSComposeException(errNo);
				// Msg2Properties already sets msgType from the MESSAGE_TYPE header; it is then
				// overwritten with the type detected from the raw bytes.
				if (Msg2Properties(msg)) msgType = type;
			} finally {
				errNo = mms_message_destroy(msg);
			}
		}
		
		/// <summary>
		/// строка содержит только ASCII символы
		/// </summary>
		/// <param name="s">исходная строка</param>
		/// <returns>true - строка ASCII</returns>
		private static bool isASCII(string s)
		{
			// Any char above 127 makes the string non-ASCII; an empty string counts as ASCII.
			foreach(char c in s)
				if (c > 127) return false;
			return true;
		}
		
		/// <summary>
		/// определить строковое значени в сообщении
		/// </summary>
		/// <param name="msg">сообщение</param>
		/// <param name="h">определяемый заголовок</param>
		/// <param name="str">устанавливаемое значение</param>
		private static unsafe void setHeader(IntPtr msg, MMS_HEADER h,string str)
		{
			// A null value, or a FROM that is empty or starts with '/', goes as a null pointer.
			// Example: from = "/x" gives a null FROM, while a null SUBJECT is handled the same
			// way.
			if (str == null || (h == MMS_HEADER.FROM && (str.Length == 0 || str[0] == '/'))) {
				// пустой FROM требуется создать явно, остальные заголовки не включать в сообщение
				mms_set_header_str(msg, h, null);
				return;
			}
			// ASCII text goes as raw bytes with no charset; anything else goes as UTF-8 with
			// charset 106 and an explicit byte length. Example: "Привет" is 6 chars but 12 UTF-8
			// bytes, so strLen is 12.
			if (isASCII(str)) {
				byte[] ansi = System.Text.Encoding.ASCII.GetBytes(str);
				fixed(byte* p0 = ansi)
					mms_set_header_str(msg, h, p0);
			} else {
				byte[] ansi = System.Text.Encoding.UTF8.GetBytes(str);
				ENCODED_STRING s = new ENCODED_STRING();
				s.charSet = 106; // UTF-8
				s.strLen = ansi.Length;
				// s.str points into the pinned array, so the native call has to happen inside the
				// fixed block.
				fixed(byte* p = ansi) {
					s.str = p;
					mms_set_header_encstr(msg, h, ref s);
				}
			}
		}
		
		/// <summary>
		/// определить числовое значение заголовка
		/// </summary>
		/// <param name="msg">сообщение</param>
		/// <param name="h">определяемый заголовок</param>
		/// <param name="val">значение заголовка</param>
		private static void setHeader(IntPtr msg, MMS_HEADER h,int val)
		{
			// Flags are passed as 0 for every numeric header.
			mms_set_header_long(msg, h, val, 0);
		}
		
		/// <summary>
		/// определить булевское значение заголовка (YES/NO)
		/// </summary>
		/// <param name="msg">сообщение</param>
		/// <param name="h">определяемый заголовок</param>
		/// <param name="val">значение заголовка</param>
		private static void setHeader(IntPtr msg, MMS_HEADER h,bool val)
		{
			// true is written as YES (0x80) and false as NO (0x81).
			mms_set_header_long(msg, h, val ? YES : NO, 0);
		}
		
		/// <summary>
		/// получить строковое значение заголовка из сообщения
		/// </summary>
		/// <param name="msg">сообщение</param>
		/// <param name="header">заголовок</param>
		/// <returns>значение</returns>
		private static unsafe string getHeaderStr(IntPtr msg, MMS_HEADER header)
		{
			// Returns null on a non-zero result, an empty value, or any exception, including a
			// charset code absent from CharSetMap or one Encoding.GetEncoding cannot supply.
			// Example: charSet 2251 maps to windows-1251 and the bytes are decoded with that
			// encoding.
			ENCODED_STRING s = new ENCODED_STRING();
			if (mms_get_header_encstr(msg, header, ref s) == 0) {
				if (s.strLen==0) return null;
				try {
					System.Text.Encoding enc = System.Text.Encoding.GetEncoding(CharSetMap.GetCharSetName(s.charSet));
 
					// Counts the chars first so the buffer has exactly that size, then decodes
					// into the pinned buffer.
					char[] buf = new char[enc.GetCharCount(s.str,s.strLen)];
					fixed(char* pbuf = buf) {
						enc.GetChars(s.str, s.strLen, pbuf,buf.Length);
						return new string(pbuf, 0, buf.Length);
					}
				} catch(Exception) {}
			}
			return null;
		}
		
		/// <summary>
		/// получить константное целочисленное значение из сообщениия
		/// </summary>
		/// <param name="msg">сообщение</param>
		/// <param name="header">определяемый заголовок</param>
		/// <returns>значение заголовка</returns>
		private static int getHeaderLong(IntPtr msg, MMS_HEADER header)
		{
			// A failed lookup yields 0, so a missing header cannot be told apart from a real 0;
			// for dates this becomes 1970-01-01 UTC in FromUnixTime.
			int val = 0;
			uint flags = 0;
			return mms_get_header_long(msg, header, ref val, ref flags) == 0 ? val : 0;
		}
		
		private static bool getHeaderBool(IntPtr msg, MMS_HEADER header)
		{
			int val = 0;
			uint flags = 0;
			// true only when the lookup succeeds and the value is YES; a missing header reads as
			// false.
			return mms_get_header_long(msg,header, ref val, ref flags) == 0 && val == YES;
		}

		/// <summary>
		/// получить массив строковых значений из сообщения
		/// </summary>
		/// <param name="msg">сообщение</param>
		/// <param name="header">определяемый заголовок</param>
		/// <returns>массив значений</returns>
		private static unsafe string[] getHeaderStrArray(IntPtr msg, MMS_HEADER header)
		{
			TMMSComposeError errNo;
			int count = 0;
			string[] res = null;
			// First call with a null array only asks for the count; its result code is not
			// checked, and a count of 0 leaves res null.
			mms_get_header_encstr_array(msg, header, null, ref count);
			if (count > 0) {
				ENCODED_STRING[] arr = new ENCODED_STRING[count];
				fixed(ENCODED_STRING* arrPtr = arr) {
					errNo = mms_get_header_encstr_array(msg, header, arrPtr, ref count);
				}
				// One undecodable entry discards the whole array, so the caller gets null rather
				// than a partial list.
				if (errNo == 0) {
					try {
						res = new string[count];
						for(int i = 0;i < count;++i) {
							ENCODED_STRING s =  arr[i];
							System.Text.Encoding enc = System.Text.Encoding.GetEncoding(CharSetMap.GetCharSetName(s.charSet));
							char[] buf = new char[enc.GetCharCount(s.str,s.strLen)];
						   	fixed(char* pbuf = buf) {
								enc.GetChars(s.str, s.strLen, pbuf,buf.Length);
								res[i] = new string(pbuf, 0, buf.Length);
						   	}
						}
					} catch(Exception) {
						res = null;
					}
				}}
			return res;
		}
		private bool Properties2Msg(IntPtr msg)
		{
			// Each recipient is passed in its own setHeader call, CC first, then BCC, then TO.
			if (cc != null)
				foreach(string s in cc)
					setHeader(msg, MMS_HEADER.CC,s);
			if (bcc != null)
				foreach(string s in bcc)
					setHeader(msg, MMS_HEADER.BCC,s);
			if (to != null)
				foreach(string s in to)
					setHeader(msg, MMS_HEADER.TO,s);
			setHeader(msg, MMS_HEADER.CONTENT_TYPE,contentType);
			setHeader(msg, MMS_HEADER.CONTENT_LOCATION,contentLocation);
			setHeader(msg, MMS_HEADER.FROM,from);
			setHeader(msg, MMS_HEADER.MESSAGE_ID,msgId);
			setHeader(msg, MMS_HEADER.RESPONSE_TEXT,respText);
			setHeader(msg, MMS_HEADER.SUBJECT,subj);
			setHeader(msg, MMS_HEADER.TRANSACTION_ID, trId);
			
			// Dates go as whole Unix seconds and enums as their integer values.
			setHeader(msg, MMS_HEADER.EXPIRY,UnixTime(expiry));
			setHeader(msg, MMS_HEADER.MESSAGE_CLASS,(int)msgClass);
			setHeader(msg, MMS_HEADER.PRIORITY,(int)priority);
			setHeader(msg, MMS_HEADER.RESPONSE_STATUS,(int)respStatus);
			setHeader(msg, MMS_HEADER.SENDER_VISIBILITY,(int)senderVisibility);
			setHeader(msg, MMS_HEADER.STATUS,(int)Status);
			setHeader(msg, MMS_HEADER.MMS_VERSION,(int)mmsVersion);
			setHeader(msg, MMS_HEADER.DELIVERY_REPORT,flagDeliveryReport);
			setHeader(msg, MMS_HEADER.READ_REPORT,flagReadReport);
			setHeader(msg, MMS_HEADER.REPORT_ALLOWED,flagReportAllowed);
			setHeader(msg, MMS_HEADER.ARRIVAL_DATE,UnixTime(arrivalDate));
			if (deliveryTime > DateTime.Now.ToUniversalTime()) // определять время доставки в прошлом значит запрещать доставку
				setHeader(msg, MMS_HEADER.DELIVERY_TIME,UnixTime(deliveryTime));
			// Attachments are added only for these two message types; for other types attach is
			// ignored when encoding.
			if (msgType == TMessageType.SendReq || msgType == TMessageType.RetrieveConf ) {
				if (attach != null && attach.Count > 0) {
					foreach(MMSContent att in attach) {
							// Content type and extra headers become bytes through
							// Encoding.Default; headers get a trailing CRLF, and null or empty
							// headers leave bHeaders null, which fixed turns into a null pointer.
							byte[] bContentType = System.Text.Encoding.Default.GetBytes(att.ContentType);
							byte[] bHeaders = att.Headers!=null && att.Headers.Length >0? System.Text.Encoding.Default.GetBytes(att.Headers + "\r\n") : null;
							MMS_CONTENT cnt = new MMS_CONTENT();
							cnt.dataSize = att.Data.Length;
							TMMSComposeError errNo;
							unsafe {
								// All three arrays stay pinned while mms_add_content runs;
								// att.Data may not be null, since its Length is read above.
								fixed(byte* pData = att.Data, pContentType = bContentType, pHeaders = bHeaders) {
									cnt.contentType = pContentType;
									cnt.headers = pHeaders;
									CAPICOM.UtilitiesClass util = new CAPICOM.UtilitiesClass();
									cnt.data = pData;
									errNo = mms_add_content(msg, ref cnt);
								}
								// The first failed add ends the attachment loop; the later
								// attachments are skipped and the method still returns true.
								if (errNo != TMMSComposeError.MMS_ERR_OK) break;
							}
					}
				}
			}
			return true;
		}
		/// <summary>
		/// создать объект сообщения по заголовкам в методанных
		/// </summary>
		/// <param name="msg">обработчик сообщения с инициализированными заголовками</param>
		/// <returns>созданный класс с определенными полями</returns>
		public static MMSMessage Create(IntPtr msg)
		{		
			// The class is chosen from MESSAGE_TYPE, with a plain MMSMessage for any other type;
			// the instance is dropped only if Msg2Properties reports false.
			TMessageType type = (TMessageType)getHeaderLong(msg, MMS_HEADER.MESSAGE_TYPE);
			MMSMessage msgInst = null;

			switch(type) {
				case TMessageType.SendConf:
					msgInst = new MMSSendConfirmation();
					break;
				case TMessageType.NotificationInd:
					msgInst = new MMSNotificationIndication();
					break;
				case TMessageType.RetrieveConf:
					msgInst = new MMSRetrieveConfirmation();
					break;
				case TMessageType.SendReq:
					msgInst = new MMSSendRequest();
					break;
				default:
					msgInst = new MMSMessage();
					break;
			}
			if (msgInst!=null && !msgInst.Msg2Properties(msg))
				msgInst = null;
			return msgInst;
		}
		/// <summary>
		/// проинициализировать поля объекта сообщения данными из метаданных
		/// </summary>
		/// <param name="msg">обработчик метаданных</param>
		/// <returns>true - все поля сообщения определены</returns>
		private unsafe bool Msg2Properties(IntPtr msg)
		{
			// Every field is overwritten, so values absent from the message become null, 0 or
			// false instead of keeping earlier ones. Example: flagReportAllowed turns false when
			// REPORT_ALLOWED is missing.
			to = getHeaderStrArray(msg,MMS_HEADER.TO);
			bcc = getHeaderStrArray(msg,MMS_HEADER.BCC);
			cc = getHeaderStrArray(msg,MMS_HEADER.CC);
			contentType = getHeaderStr(msg,MMS_HEADER.CONTENT_TYPE);
			contentLocation = getHeaderStr(msg,MMS_HEADER.CONTENT_LOCATION);
			from = getHeaderStr(msg,MMS_HEADER.FROM);
			msgId = getHeaderStr(msg,MMS_HEADER.MESSAGE_ID);
			subj = getHeaderStr(msg,MMS_HEADER.SUBJECT);
			trId = getHeaderStr(msg, MMS_HEADER.TRANSACTION_ID);
			int unixTime = getHeaderLong(msg,MMS_HEADER.EXPIRY);
			// A missing EXPIRY reads as 0 and so becomes 1970-01-01 UTC.
			expiry = FromUnixTime(unixTime);
			
			msgSize = getHeaderLong(msg, MMS_HEADER.MESSAGE_SIZE);
			priority = (TMessagePriority)getHeaderLong(msg, MMS_HEADER.PRIORITY);
			mmsVersion = (TVersion)getHeaderLong(msg, MMS_HEADER.MMS_VERSION);
			unixTime = getHeaderLong(msg,MMS_HEADER.DELIVERY_TIME);
			deliveryTime = FromUnixTime(unixTime);
			flagDeliveryReport = getHeaderBool(msg, MMS_HEADER.DELIVERY_REPORT);
			flagReadReport = getHeaderBool(msg, MMS_HEADER.READ_REPORT);
			flagReportAllowed = getHeaderBool(msg, MMS_HEADER.REPORT_ALLOWED);
			respStatus = (TResponseStatus)getHeaderLong(msg, MMS_HEADER.RESPONSE_STATUS);
			respText = getHeaderStr(msg, MMS_HEADER.RESPONSE_TEXT);
			senderVisibility = (TSenderVisibility)getHeaderLong(msg, MMS_HEADER.SENDER_VISIBILITY);
			Status = (TStatus)getHeaderLong(msg, MMS_HEADER.STATUS);
			unixTime = getHeaderLong(msg,MMS_HEADER.ARRIVAL_DATE);
			arrivalDate = FromUnixTime(unixTime);
			msgClass = (TMessageClass)getHeaderLong(msg, MMS_HEADER.MESSAGE_CLASS);
			msgType = (TMessageType)getHeaderLong(msg, MMS_HEADER.MESSAGE_TYPE);
			
			// Cleared before the content check, so a message without content leaves no attachments
			// from an earlier decode.
			attach.Clear();
			int count = 0;
			// Two-call pattern: a null array asks for the count, which has to come back as
			// MMS_ERR_MORE_DATA; any other result or a zero count means no attachments, and the
			// method still returns true.
			TMMSComposeError errNo = mms_get_content(msg, null, ref count);
			if (errNo != TMMSComposeError.MMS_ERR_MORE_DATA || count <= 0) {
				// ошибка или нет содержимого
				return true;
			}
			
			// Array of pointers, pinned for the second call, which fills it with pointers to the
			// native content records.
			MMS_CONTENT*[] contents = new MMS_CONTENT*[count];
			fixed(MMS_CONTENT** pContents = contents) {
				errNo = mms_get_content(msg, pContents, ref count);
			}
			if (errNo != 0 || count <=0) return true;
						
			for (int i = 0;i < count;++i) {
				// Each record is copied into managed memory: headers and content type as ANSI
				// null-terminated strings (null for a null pointer) and data as dataSize bytes, so
				// attach holds none of the native pointers.
				MMS_CONTENT c = *contents[i];
				MMSContent att = new MMSContent();
				att.Headers = Marshal.PtrToStringAnsi(new IntPtr(c.headers));
				att.Data = new byte[c.dataSize];
				Marshal.Copy(new IntPtr(c.data), att.Data, 0, c.dataSize);
				att.ContentType = Marshal.PtrToStringAnsi(new IntPtr(c.contentType));
				attach.Add(att);
			}

			return true;
		}
		/// <summary>
		/// сохранить сообщение в файле
		/// </summary>
		/// <param name="filePath">путь к файлу</param>
		public void Export(string filePath)
		{
			// Data is read twice here, and each read encodes the message again; File.Create
			// overwrites any file already at filePath.
			FileStream f = File.Create(filePath);
			f.Write(Data, 0, Data.Length);
			f.Close();
		}
		/// <summary>
		/// импортировать сообщение из файла, создать объект
		/// </summary>
		/// <param name="filePath">путь к файлу</param>
		/// <returns>иннициализированный объект</returns>
		public static unsafe MMSMessage Import(string filePath)
		{
			// Reads the whole file, detects its type from the raw bytes, picks the matching
			// subclass and decodes through the Data setter; an unknown type throws before any
			// object is made.
			FileStream f = File.OpenRead(filePath);
			byte[] buf = new byte[f.Length];
			f.Read(buf, 0, buf.Length);
			f.Close();
			TMessageType type;
			fixed(byte* pBuf = buf) {
				type = (TMessageType)mms_get_message_type(pBuf);
			}
			if (type == TMessageType.TypeUnknown)
				throw new MMSComposeException(TMMSComposeError.MMS_ERR_DECODE);
			MMSMessage msg = null;

			switch(type) {
				case TMessageType.NotificationInd:
					msg = new MMSNotificationIndication();
					break;
				case TMessageType.RetrieveConf:
					msg = new MMSRetrieveConfirmation();
					break;
				case TMessageType.SendConf:
					msg = new MMSSendConfirmation();
					break;
				case TMessageType.SendReq:
					msg = new MMSSendRequest();
					break;
				default:
					msg = new MMSMessage();
					break;
			}
			if (msg!=null)
				msg.Data = buf;
			return msg;
		}
		private static int UnixTime(DateTime dt)
		{
			// Whole seconds since 1970-01-01 UTC, truncated toward zero; the subtraction ignores
			// DateTimeKind, so dt has to be UTC already, as all the defaults are. Example:
			// 1970-01-02 00:00:30 UTC gives 86430.
			return (int)(dt - new DateTime(1970,1,1,0,0,0,DateTimeKind.Utc)).TotalSeconds;
		}
		private static DateTime FromUnixTime(int time)
		{
			// Returns a UTC DateTime; 0 gives the epoch itself, which is what a missing date
			// header turns into.
			return new DateTime(1970,1,1,0,0,0,DateTimeKind.Utc).AddSeconds(time);
		}
		/// <summary>
		/// Sequential layout so it can be passed by reference to the native calls; str points into
		/// a pinned managed array when encoding and into memory returned by the native side when
		/// decoding.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		unsafe private struct ENCODED_STRING
		{
			public byte* str;
			public int strLen;
			public int charSet;
		};

		/// <summary>
		/// Sequential layout shared with mms_add_content and mms_get_content; the pointers are
		/// pinned managed arrays when adding and native memory when reading.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		unsafe private struct MMS_CONTENT
		{
			public byte* contentType;
			public byte* headers;
			public byte* data;
			public int dataSize;
		};

		
        /// <summary>
        /// Carries the native error code; no message text is set, so ErrNo is the only detail.
        /// </summary>
        public class MMSComposeException : Exception
        {
			private TMMSComposeError errNo;
			public MMSComposeException(TMMSComposeError errNo)
			{
				this.errNo = errNo;
			}
			
			public TMMSComposeError ErrNo
			{
				get {return errNo;}
			}
        }

        /// <summary>
        /// Maps the numeric charset codes of encoded strings to names for Encoding.GetEncoding. An
        /// unknown code makes the indexer throw KeyNotFoundException, which both string readers
        /// catch and turn into null. Codes 0 and 3 both map to ASCII.
        /// </summary>
        private sealed class CharSetMap
        {
            private CharSetMap() {}

            public static string GetCharSetName(int cs)
            {
                return map[cs];
            }

            private static System.Collections.Generic.SortedDictionary<int, string> Init()
            {
                var m = new System.Collections.Generic.SortedDictionary<int, string>();
                m.Add(0, "ASCII");
                m.Add(106, "UTF-8");
                m.Add(3, "ASCII");
                m.Add(4, "ISO-8859-1");
                m.Add(5, "ISO-8859-2");
                m.Add(6, "ISO-8859-3");
                m.Add(7, "ISO-8859-4");
                m.Add(8, "ISO-8859-5");
                m.Add(9, "ISO-8859-6");
                m.Add(10, "ISO-8859-7");
                m.Add(11, "ISO-8859-8");
                m.Add(12, "ISO-8859-9");
                m.Add(111, "ISO-8859-15");
                m.Add(17, "shift_jis");
                m.Add(1000, "utf-16");
                m.Add(2084, "koi8-r");
                m.Add(2088, "koi8-u");
                m.Add(2250, "windows-1250");
                m.Add(2251, "windows-1251");
                m.Add(2252, "windows-1252");
                m.Add(2253, "windows-1253");
                m.Add(2254, "windows-1254");
                m.Add(2255, "windows-1255");
                m.Add(2256, "windows-1256");
                m.Add(2257, "windows-1257");
                m.Add(2026, "big5");

                return m;
            }

            /// <summary>
            /// Built once by Init when the class is first used.
            /// </summary>
            private static System.Collections.Generic.SortedDictionary<int, string> map = Init();
        }

		/// <summary>
		/// Header identifiers passed unchanged as the header argument of every native header call.
		/// </summary>
		private enum MMS_HEADER {
			BCC					=  129,
			CC						=  130,
			CONTENT_LOCATION  =  131,
			CONTENT_TYPE		=  132,
			ARRIVAL_DATE		=  133,
			DELIVERY_REPORT	=  134,
			DELIVERY_TIME	=  135,
			EXPIRY				=  136,
			FROM					=  137,
			MESSAGE_CLASS  	=  138,
			MESSAGE_ID		=  139,
			MESSAGE_TYPE	=  140,
			MMS_VERSION		=  141,
			MESSAGE_SIZE	=  142,
			PRIORITY				=  143,
			READ_REPORT		=  144,
			REPORT_ALLOWED	=  145,
			RESPONSE_STATUS =  146,
			RESPONSE_TEXT	=  147,
			SENDER_VISIBILITY =  148,
			STATUS 			=  149,
			SUBJECT			= 150,
			TO					= 151,
			TRANSACTION_ID		= 152,
			RETRIEVE_STATUS	= 153,
			RETRIEVE_TEXT		= 154,
			READ_STATUS			= 155,
			REPLY_CHARGING  = 156,
			REPLY_CHARGING_DEADLINE = 157,
			REPLY_CHARGING_ID	= 158,
			REPLY_CHARGING_SIZE = 159,
			PREVIOUSLY_SENT_BY	= 160,
			PREVIOUSLY_SENT_DATE = 161,
			STORE					= 162,
			MM_STATE				= 163,
			MM_FLAGS				= 164,
			STORE_STATUS = 165,
			STORE_STATUS_TEXT = 166,
			STORED					= 167,
			ATTRIBUTES = 168,
			TOTALS = 169,
			MBOX_TOTALS = 170,
			QUOTAS = 171,
			MBOX_QUOTAS = 172,
			MESSAGE_COUNT = 173,
			CONTENT				  = 174,
			START					= 175, // для параметра type=application/vnd.wap.multipart.related
			ADDITIONAL_HEADERS	= 176,
			DISTRIBUTION_INDICATOR = 177,
			ELEMENT_DESCRIPTOR = 178,
			LIMIT				= 179,
			BODY				= 180,
			HEADER_UNKNOWN 		= 255,
			APPLICATION_HEADER  =  256
		};

		/// <summary>
		/// Return type of mms_get_message_type; callers cast it straight to TMessageType and
		/// compare it with TypeUnknown.
		/// </summary>
		private enum MMS_MESSAGE_TYPE
		{
			SEND_REQUEST_TYPE			=  0x80,
			SEND_CONFIRMATION_TYPE		=  0x81,
			NOTIFICATION_INDICATION_TYPE		=  0x82,
			NOTIFYRESP_INDICATION_TYPE		=  0x83,
			RETRIEVE_CONFIRMATION_TYPE		=  0x84,
			ACKNOWLEDGE_INDICATION_TYPE		=  0x85,
			DELIVERY_INDICATION_TYPE		=  0x86,
			READREC_INDICATION_TYPE			=  0x87,
			READORIG_INDICATION_TYPE		=  0x88,
			FORWARD_REQUEST_TYPE  			=  0x89,
			FORWARD_CONFIRMATION_TYPE 		=  0x8A,
			MBOX_STORE_REQUEST_TYPE   		=  0x8B,
			MBOX_STORE_CONFIRMATION_TYPE 	=  0x8C,
			MBOX_VIEW_REQUEST_TYPE 			=  0x8D,
			MBOX_VIEW_CONFIRMATION_TYPE		=  0x8E,
			MBOX_UPLOAD_REQUEST_TYPE  		=  0x8F,
			MBOX_UPLOAD_CONFIRMATION_TYPE 	=  0x90,
			MBOX_DELETE_REQUEST_TYPE 		=  0x91,
			MBOX_DELETE_CONFIRMATION_TYPE	=  0x92,
			MBOX_DESCRIPTION_TYPE			=  0x93,
			TYPE_UNKNOWN					= 255
		}

		/// <summary>
		/// Every import uses StdCall against mmsstack.dll, and all but mms_get_message_type return
		/// a TMMSComposeError code.
		/// </summary>
		[DllImport("mmsstack.dll", CallingConvention=CallingConvention.StdCall)]
		private static extern TMMSComposeError mms_message_create(ref IntPtr pmms, TMessageType type);
		[DllImport("mmsstack.dll", CallingConvention=CallingConvention.StdCall)]
		private static extern TMMSComposeError mms_message_destroy(IntPtr msg);
		[DllImport("mmsstack.dll", CallingConvention=CallingConvention.StdCall)]
		private unsafe static extern TMMSComposeError mms_set_header_str(IntPtr msg, MMS_HEADER header, byte* value);
		[DllImport("mmsstack.dll", CallingConvention=CallingConvention.StdCall)]
		private static extern TMMSComposeError mms_set_header_encstr(IntPtr msg, MMS_HEADER header, ref ENCODED_STRING value);
		[DllImport("mmsstack.dll", CallingConvention=CallingConvention.StdCall)]
		private static extern TMMSComposeError mms_set_header_long(IntPtr msg, MMS_HEADER header, int value, uint flags);
		[DllImport("mmsstack.dll", CallingConvention=CallingConvention.StdCall)]
		private static extern TMMSComposeError mms_add_content(IntPtr msg, ref MMS_CONTENT content);
		[DllImport("mmsstack.dll", CallingConvention=CallingConvention.StdCall)]
		private static extern TMMSComposeError mms_message_encode(IntPtr msg, ref IntPtr buffer, ref int size);
		
		[DllImport("mmsstack.dll", CallingConvention=CallingConvention.StdCall)]
		private static unsafe extern MMS_MESSAGE_TYPE mms_get_message_type(byte* buffer);
		[DllImport("mmsstack.dll", CallingConvention=CallingConvention.StdCall)]
		private unsafe static extern TMMSComposeError mms_message_decode(IntPtr msg, byte* buffer, int size);
		/// <summary>
		/// A null array with arr_size passed by reference asks only for the count; a second call
		/// fills the array.
		/// </summary>
		[DllImport("mmsstack.dll", CallingConvention=CallingConvention.StdCall)]
		private static unsafe extern TMMSComposeError mms_get_header_encstr_array(IntPtr msg, MMS_HEADER header, ENCODED_STRING* array, ref int arr_size);
		[DllImport("mmsstack.dll", CallingConvention=CallingConvention.StdCall)]
		private static extern TMMSComposeError mms_get_header_encstr(IntPtr msg, MMS_HEADER header,ref ENCODED_STRING value);
		[DllImport("mmsstack.dll", CallingConvention=CallingConvention.StdCall)]
		private static extern TMMSComposeError mms_get_header_long(IntPtr msg, MMS_HEADER header, ref int value, ref uint flags);
		/// <summary>
		/// Same two-call pattern as the string array: null first for the count, then an array of
		/// pointers to fill.
		/// </summary>
		[DllImport("mmsstack.dll", CallingConvention=CallingConvention.StdCall)]
		private unsafe static extern TMMSComposeError mms_get_content(IntPtr msg, MMS_CONTENT** content, ref int cont_size);
		/// <summary>
		/// Seeded once from the clock and shared by all instances to make default transaction IDs.
		/// </summary>
		private static Random rnd = new Random(unchecked((int)DateTime.Now.Ticks));
	}}
