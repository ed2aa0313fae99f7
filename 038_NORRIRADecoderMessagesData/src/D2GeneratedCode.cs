using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Diagnostics;
using System.Workflow.ComponentModel;

using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Data 
{
[Serializable]
[Message (MessageIdentity.TcpDataDownloadRequestMessage)]
[System.CodeDom.Compiler.GeneratedCodeAttribute ("EMPSL","2.0 (C#.NET)")]
[DisplayName ("FTP Download Data")]
[ParentMessage (TcpChildMessages.FtpDownloadData, typeof (global::NORRIRA.Decoder.Messages.Data.TcpMessage))]
public  class FtpDownloadData : global::NORRIRA.Decoder.Messages.Data.TcpMessage
	{
		private IeFTPDataHeader m_ftpHeader;
		
		/// <summary>
		/// This method is called to resolve the type of the message and create a message.
		/// </summary>
		///
		/// <param name="manager">The HierarchyManager that is calling this method.</param>
		/// <param name="cursor">The current position in the prtocol trace.</param>
		/// <param name="data">The byte array the contains the protocol trace that is to be decoded.	</param>
		/// <param name="context">The context that holds information about the parsing..</param>
		///
		/// <returns>An instance of the FtpDownloadData class if the byte stream contains such a message.</returns>
		[SuppressMessage ("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2", Justification = "Generated code always checks for null.")]
		[SuppressMessage ("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "3", Justification = "Generated code always checks for null.")]
		protected static Message IdentifyMessage (HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage (manager, data, typeof (FtpDownloadData));
		}

		/// <summary>
		/// This method is called to create a message.
		/// </summary>
		///
		/// <param name="identity">The MessageIdentity the caller is interested in.</param>
		/// <param name="data">The byte array the contains the protocol trace that is to be decoded.	</param>
		///
		/// <returns>An instance of the FtpDownloadData class if the byte stream contains such a message.</returns>
		[SuppressMessage ("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Generated code always checks for null.")]
		protected static Message CreateMessage (MessageIdentity identity, Frame data)
		{
			return new FtpDownloadData (identity, data);
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		///
		/// <param name="identity">The MessageIdentity the caller is interested in.</param>
		/// <param name="data">The byte array the contains the protocol trace that is to be decoded.	</param>
		protected FtpDownloadData (MessageIdentity identity, Frame data) : base (identity, data)
		{
		}

		/// <summary>Gets the header of the FTP protocol message.</summary>
		public IeFTPDataHeader FtpHeader
		{
			get { return m_ftpHeader; }
			internal set { m_ftpHeader = value; }
		}

		/// <inheritdoc />
		public override IPSnifferMessageType MessageType
		{
			get {return IPSnifferMessageType.FtpData;}
		}

		/// <inheritdoc />
		[SuppressMessage ("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Generated code always checks for null.")]
		protected internal override void DecodeMessage (DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage (frame, cursor, context);
			IeFTPDataHeader ftpHeader = new IeFTPDataHeader ();
			ftpHeader.Decode (frame, cursor, context);
			FtpHeader = ftpHeader;
		}

		/// <summary>
		/// returns True, if Message's complete useful payload (excluding any protocol headers, but including information
		/// or application layer headers) is empty.
		/// </summary>
		/// <param name="data">Frame containing message.</param>
		/// <returns><c>true</c> if Message's complete useful payload is empty; otherwise, <c>false</c>.</returns>
		public static bool HasPayloadData (Frame data)
		{
			bool hasPayloadData = false;
			FtpDownloadData ftpDownloadData = CreateMessage(MessageIdentity.TcpDataDownloadRequestMessage, data) as FtpDownloadData;
			if (ftpDownloadData != null && ftpDownloadData.TryDecodeMessage())
			{
				if (ftpDownloadData.FtpHeader.FtpData.Count > 0)
				{
					 hasPayloadData = ftpDownloadData.TcpHeader.ControlBits == (ControlBits.ACK | ControlBits.PSH);
				}
				else
				{
					hasPayloadData = ftpDownloadData.TcpHeader.ControlBits == ControlBits.ACK;
				}
			}

			return hasPayloadData;
		}
	}

}

namespace NORRIRA.Decoder.Messages.Data 
{
[Serializable]
[Message (MessageIdentity.HttpMessage)]
[DisplayName ("HTTP Message")]
[ParentMessage (TcpChildMessages.Http, typeof (global::NORRIRA.Decoder.Messages.Data.TcpMessage))]
public  class HttpMessage : global::NORRIRA.Decoder.Messages.Data.TcpMessage
	{
		private IeHTTPHeader m_httpHeader;
		
		/// <summary>Gets the header of the HTTP message.</summary>
		///
		/// <value>Returns an instance of <see cref="IeHTTPHeader"/>.</value>
		public IeHTTPHeader HttpHeader
		{
			get {return m_httpHeader;}
			internal set {m_httpHeader = value;}
		}

		/// <inheritdoc />
		public override IPSnifferMessageType MessageType
		{
			get {return IPSnifferMessageType.Http;}
		}


		/// <summary>
		/// Determines whether a given frame contains a HTTP get request
		/// </summary>
		/// <param name="data">The frame to check</param>
		/// <returns>True if the frame contains a HTTP get request.</returns>
		[SuppressMessage ("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Generated code always checks for null.")]
		public static bool IsGetRequest (Frame data)
		{
			bool isGetRequest = false;
			HttpMessage httpMessage = CreateMessage (MessageIdentity.HttpMessage, data) as HttpMessage;
			if (httpMessage != null && httpMessage.TryDecodeMessage ())
			{
				if (httpMessage.Direction == MessageDirection.Uplink)
				{
					isGetRequest = httpMessage.HttpHeader.StringValue.StartsWith ("GET", StringComparison.Ordinal);
				}
			}
			return isGetRequest;
		}

		/// <summary>
		/// Determines whether a given frame contains a HTTP post request
		/// </summary>
		/// <param name="data">The frame to check</param>
		/// <returns>True if the frame contains a HTTP post request.</returns>
		[SuppressMessage ("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Generated code always checks for null.")]
		public static bool IsPostRequest (Frame data)
		{
			bool isPostRequest = false;
			HttpMessage httpMessage = CreateMessage (MessageIdentity.HttpMessage, data) as HttpMessage;
			if (httpMessage != null && httpMessage.TryDecodeMessage ())
			{
				if (httpMessage.Direction == MessageDirection.Uplink)
				{
					isPostRequest = httpMessage.HttpHeader.StringValue.StartsWith ("POST", StringComparison.Ordinal);
				}
			}
			return isPostRequest;
		}

		/// <summary>
		/// returns True, if HTTP message direction is Uplink and Message's complete useful payload (excluding any protocol headers,
		/// but including information or application layer headers) is not empty and does not contain header data that
		/// specifies a get request or a post request.
		/// </summary>
		/// <param name="data">Frame containing message.</param>
		/// <returns><c>true</c> if the complete useful payload is not empty andthe useful payload does not contain header data that
		/// specifies a get request or a post request.. Otherwise, <c>false</c>.</returns>
		[SuppressMessage ("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Generated code always checks for null.")]
		public static bool HasUplinkPayloadData (Frame data)
		{
			bool hasUplinkPayLoadData = false;
			HttpMessage httpMessage = CreateMessage (MessageIdentity.HttpMessage, data) as HttpMessage;
			if (httpMessage != null && httpMessage.TryDecodeMessage () && httpMessage.Direction == MessageDirection.Uplink)
			{
				if (httpMessage.HttpHeader.HttpHeader.Count > 0 && httpMessage.HttpHeader.StringValue.Length >0
					&& !httpMessage.HttpHeader.StringValue.Contains("GET"))
				{
					hasUplinkPayLoadData = !httpMessage.HttpHeader.StringValue.Contains ("POST");
				}
			}
			return hasUplinkPayLoadData;
		}

		/// <summary>
		/// returns True, if HTTP message direction is Downlink and Message's complete useful payload (excluding any protocol headers,
		/// but including information or application layer headers) is not empty and does not contain header data that
		/// specifies a get request or a post request.
		/// </summary>
		/// <param name="data">Frame containing message.</param>
		/// <returns><c>true</c> if the complete useful payload is not empty andthe useful payload does not contain header data that
		/// specifies a get request or a post request.. Otherwise, <c>false</c>.</returns>
		public static bool HasDownlinkPayloadData (Frame data)
		{
			bool hasDownlinkPayLoadData = false;
			HttpMessage httpMessage = CreateMessage (MessageIdentity.HttpMessage, data) as HttpMessage;
			if (httpMessage != null && httpMessage.TryDecodeMessage () && httpMessage.Direction == MessageDirection.Downlink)
			{
				if (httpMessage.HttpHeader.HttpHeader.Count <= 0 || httpMessage.HttpHeader.StringValue.Length <= 0 || httpMessage.HttpHeader.StringValue.Contains("GET"))
				{
					hasDownlinkPayLoadData = false;
				}
				else
				{
					hasDownlinkPayLoadData = !httpMessage.HttpHeader.StringValue.Contains("POST");
				}
			}
			return hasDownlinkPayLoadData;
	}

		/// <summary>
		/// This method determines if a frame has HTTP content.
		/// </summary>
		///
		/// <param name="data">The frame holding the HTTP Content message.</param>
		/// <returns>True if the frame has content and the reply code is 200, else false.</returns>
		[SuppressMessage ("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Generated code always checks for null.")]
		public static bool HasContent (Frame data)
		{
			bool hasContent = false;
			HttpMessage httpMessage =
				CreateMessage (MessageIdentity.HttpMessage, data) as HttpMessage;
			if (httpMessage != null && httpMessage.TryDecodeMessage ()
				&& httpMessage.HttpHeader.HttpHeader.Count > 0 && httpMessage.HttpHeader.StringValue.Length > 0
				&& httpMessage.HttpHeader.ReplyCode == "200")
			{
				hasContent = true;
			}

			return hasContent;
		}

		/// <inheritdoc />
		[SuppressMessage ("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Generated code always checks for null.")]
		protected internal override void DecodeMessage (DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage (frame, cursor, context);

			m_httpHeader = new IeHTTPHeader ();
			m_httpHeader.Decode (frame, cursor, context);
		}

		/// <summary>
		/// This method is called to resolve the type of the message and create a message.
		/// </summary>
		///
		/// <param name="manager">The HierarchyManager that is calling this method.</param>
		/// <param name="cursor">The current position in the prtocol trace.</param>
		/// <param name="data">The byte array the contains the protocol trace that is to be decoded.	</param>
		/// <param name="context">The context that holds information about the parsing..</param>
		///
		/// <returns>An instance of the HttpMessage class if the byte stream contains such a message.</returns>
		[SuppressMessage ("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2", Justification = "Generated code always checks for null.")]
		[SuppressMessage ("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "3", Justification = "Generated code always checks for null.")]
		protected static Message IdentifyMessage (HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			Message message = null;
			if (context.Direction == NORRIRA.DataModel.MessageDirection.Downlink)
			{
				message = DecodedMessage.InternalIdentifyMessage (manager, data, cursor, typeof(HttpMessage), context, (int)TcpDirection.Downlink);
			}
			else 
			{
				if (context.Direction == NORRIRA.DataModel.MessageDirection.Uplink)
				{
					message = DecodedMessage.InternalIdentifyMessage (manager, data, cursor, typeof(HttpMessage), context, (int)TcpDirection.Uplink);
				}
			}
			if (message == null)
			{
				message = DecodedMessage.InternalCreateMessage (manager, data, typeof (HttpMessage));
			}

			return message;

		}

		/// <summary>
		/// This method is called to create a message.
		/// </summary>
		///
		/// <param name="identity">The MessageIdentity the caller is interested in.</param>
		/// <param name="data">The byte array the contains the protocol trace that is to be decoded.	</param>
		///
		/// <returns>An instance of the HttpMessage class if the byte stream contains such a message.</returns>
		[SuppressMessage ("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Generated code always checks for null.")]
		protected static Message CreateMessage (MessageIdentity identity, Frame data)
		{
			return new HttpMessage (identity, data);
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		///
		/// <param name="identity">The MessageIdentity the caller is interested in.</param>
		/// <param name="data">The byte array the contains the protocol trace that is to be decoded.	</param>
		[SuppressMessage ("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Generated code always checks for null.")]
		protected HttpMessage (MessageIdentity identity, Frame data) : base (identity, data)
		{
		}
	}

}

namespace NORRIRA.Decoder.Messages.Data 
{
[Serializable]
[Message (MessageIdentity.HttpRequestMessage)]
[DisplayName ("HTTP Request")]
[SuppressMessage ("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "This is according the the datamodel selected")]
[ParentMessage (TcpChildMessages.HttpRequest, typeof (global::NORRIRA.Decoder.Messages.Data.HttpMessage))]
public  partial class HttpRequestMessage : global::NORRIRA.Decoder.Messages.Data.HttpMessage
	{
		/// <summary>
		/// This method is called to resolve the type of the message and create a message.
		/// </summary>
		///
		/// <param name="manager">The HierarchyManager that is calling this method.</param>
		/// <param name="cursor">The current position in the prtocol trace.</param>
		/// <param name="data">The byte array the contains the protocol trace that is to be decoded.	</param>
		/// <param name="context">The context that holds information about the parsing..</param>
		///
		/// <returns>An instance of the HttpRequestMessage class if the byte stream contains such a message.</returns>
		[SuppressMessage ("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2", Justification = "Generated code always checks for null.")]
		[SuppressMessage ("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "3", Justification = "Generated code always checks for null.")]
		protected static Message IdentifyMessage (HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			DataFrame dataFrame = data as DataFrame;

			IeHTTPHeader header = new IeHTTPHeader ();
			DecoderContext headerContext = new DecoderContext ();
			header.Decode (dataFrame, cursor, headerContext);

			HttpRequest httpRequest;
			string name = header.StringValue;

			if (name.StartsWith ("GET", StringComparison.Ordinal) == true)
			{
				httpRequest = HttpRequest.Get;
			}
			else if (name.StartsWith ("CONNECT", StringComparison.Ordinal) == true)
			{
				httpRequest = HttpRequest.Connect;
			}
			else if (name.StartsWith ("POST", StringComparison.Ordinal) == true)
			{
				httpRequest = HttpRequest.Post;
			}
			else if (name.StartsWith ("PUT", StringComparison.Ordinal) == true)
			{
				httpRequest = HttpRequest.Put;
			}
			else if (name.StartsWith ("DELETE", StringComparison.Ordinal) == true)
			{
				httpRequest = HttpRequest.Delete;
			}
			else if (name.StartsWith ("OPTIONS", StringComparison.Ordinal) == true)
			{
				httpRequest = HttpRequest.Options;
			}
			else if (name.StartsWith ("HEAD", StringComparison.Ordinal) == true)
			{
				httpRequest = HttpRequest.Head;
			}
			else if (name.StartsWith ("TRACE", StringComparison.Ordinal) == true)
			{
				httpRequest = HttpRequest.Trace;
			}
			else
			{
				httpRequest = HttpRequest.None;
			}

			Message message = DecodedMessage.InternalIdentifyMessage (manager, data, cursor, typeof (HttpRequestMessage), context, (int)httpRequest);

			if (message == null)
			{
				message = DecodedMessage.InternalCreateMessage (manager, data, typeof (HttpRequestMessage));
			}

			return message;
		}

		/// <summary>
		/// This method is called to create a message.
		/// </summary>
		///
		/// <param name="identity">The MessageIdentity the caller is interested in.</param>
		/// <param name="data">The byte array the contains the protocol trace that is to be decoded.	</param>
		///
		/// <returns>An instance of the HttpRequestMessage class if the byte stream contains such a message.</returns>
		[SuppressMessage ("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Generated code always checks for null.")]
		protected static Message CreateMessage (MessageIdentity identity, Frame data)
		{
			return new HttpRequestMessage (identity, data);
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		///
		/// <param name="identity">The MessageIdentity the caller is interested in.</param>
		/// <param name="data">The byte array the contains the protocol trace that is to be decoded.	</param>
		[SuppressMessage ("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Generated code always checks for null.")]
		protected HttpRequestMessage (MessageIdentity identity, Frame data) : base (identity, data)
		{
		}
}

}

namespace NORRIRA.Decoder.Messages.Data 
{
[Serializable]
[Message (MessageIdentity.HttpHeadRequest)]
[System.CodeDom.Compiler.GeneratedCodeAttribute ("EMPSL","2.0 (C#.NET)")]
[DisplayName ("HTTP Head Request")]
[ParentMessage (HttpRequest.Head, typeof (global::NORRIRA.Decoder.Messages.Data.HttpRequestMessage))]
public  class HttpHeadRequest : global::NORRIRA.Decoder.Messages.Data.HttpRequestMessage
	{
		/// <summary>
		/// This method is called to resolve the type of the message and create a message.
		/// </summary>
		///
		/// <param name="manager">The HierarchyManager that is calling this method.</param>
		/// <param name="cursor">The current position in the prtocol trace.</param>
		/// <param name="data">The byte array the contains the protocol trace that is to be decoded.	</param>
		/// <param name="context">The context that holds information about the parsing..</param>
		///
		/// <returns>An instance of the HttpHeadRequest class if the byte stream contains such a message.</returns>
		[SuppressMessage ("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2", Justification = "Generated code always checks for null.")]
		[SuppressMessage ("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "3", Justification = "Generated code always checks for null.")]
		protected static Message IdentifyMessage (HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage (manager, data, typeof (HttpHeadRequest));
		}

		/// <summary>
		/// This method is called to create a message.
		/// </summary>
		///
		/// <param name="identity">The MessageIdentity the caller is interested in.</param>
		/// <param name="data">The byte array the contains the protocol trace that is to be decoded.	</param>
		///
		/// <returns>An instance of the HttpHeadRequest class if the byte stream contains such a message.</returns>
		[SuppressMessage ("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Generated code always checks for null.")]
		protected static Message CreateMessage (MessageIdentity identity, Frame data)
		{
			return new HttpHeadRequest (identity, data);
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		///
		/// <param name="identity">The MessageIdentity the caller is interested in.</param>
		/// <param name="data">The byte array the contains the protocol trace that is to be decoded.	</param>
		[SuppressMessage ("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Generated code always checks for null.")]
		protected HttpHeadRequest (MessageIdentity identity, Frame data) : base (identity, data)
		{
		}

		/// <inheritdoc />
		[SuppressMessage ("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Generated code always checks for null.")]
		protected internal override void DecodeMessage (DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage (frame, cursor, context);
		}
	}

}

namespace NORRIRA.Decoder.Messages.Data 
{
[Serializable]
[Message (MessageIdentity.PppPaMessage)]
[System.CodeDom.Compiler.GeneratedCodeAttribute ("EMPSL","2.0 (C#.NET)")]
[DisplayName ("PPP PAP Message")]
[ParentMessage (EtherType.PPP_PasswordAuthentication,  typeof (global::NORRIRA.Decoder.Messages.Data.EthernetMessage))]
public  class PppPaMessage : global::NORRIRA.Decoder.Messages.Data.EthernetMessage
	{
		private IePPP_PAHeader m_PPP_PAHeader;
		private IeShowIfMessageIsTruncated m_showIfMessageIsTruncated;
		
		/// <summary>
		/// This method is called to resolve the type of the message and create a message.
		/// </summary>
		///
		/// <param name="manager">The HierarchyManager that is calling this method.</param>
		/// <param name="cursor">The current position in the prtocol trace.</param>
		/// <param name="data">The byte array the contains the protocol trace that is to be decoded.	</param>
		/// <param name="context">The context that holds information about the parsing..</param>
		///
		/// <returns>An instance of the PppPaMessage class if the byte stream contains such a message.</returns>
		[SuppressMessage ("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2", Justification = "Generated code always checks for null.")]
		[SuppressMessage ("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "3", Justification = "Generated code always checks for null.")]
		protected static Message IdentifyMessage (HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage (manager, data, typeof (PppPaMessage));
		}

		/// <summary>
		/// This method is called to create a message.
		/// </summary>
		///
		/// <param name="identity">The MessageIdentity the caller is interested in.</param>
		/// <param name="data">The byte array the contains the protocol trace that is to be decoded.	</param>
		///
		/// <returns>An instance of the PppPaMessage class if the byte stream contains such a message.</returns>
		[SuppressMessage ("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Generated code always checks for null.")]
		protected static Message CreateMessage (MessageIdentity identity, Frame data)
		{
			return new PppPaMessage (identity, data);
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		///
		/// <param name="identity">The MessageIdentity the caller is interested in.</param>
		/// <param name="data">The byte array the contains the protocol trace that is to be decoded.	</param>
		[SuppressMessage ("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Generated code always checks for null.")]
		protected PppPaMessage (MessageIdentity identity, Frame data) : base (identity, data)
		{
		}

		/// <summary>
		/// Gets the for kinds of PPP_PA messages.
		/// </summary>
		///
		/// <value>Returns an instance of <see cref="IePPP_PAHeader"/>.</value>
		public IePPP_PAHeader PPP_PAHeader
		{
			get {return m_PPP_PAHeader;}
			internal set {m_PPP_PAHeader = value;}
		}
		
		/// <value>Returns an instance of <see cref="IeShowIfMessageIsTruncated"/>.</value>
		public IeShowIfMessageIsTruncated ShowIfMessageIsTruncated
		{
			get {return m_showIfMessageIsTruncated;}
			internal set {m_showIfMessageIsTruncated = value;}
		}

		/// <inheritdoc />
		public override IPSnifferMessageType MessageType
		{
			get {return IPSnifferMessageType.PppPasswordAuthentication;}
		}

		/// <inheritdoc />
		[SuppressMessage ("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Generated code always checks for null.")]
		protected internal override void DecodeMessage (DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage (frame, cursor, context);

			IePPP_PAHeader ppp_paHeader = new IePPP_PAHeader ();
			ppp_paHeader.Decode (frame, cursor, context);
			PPP_PAHeader = ppp_paHeader;
			
			global::NORRIRA.Decoder.Messages.SharedUtility.IeShowIfMessageIsTruncated showIfMessageIsTruncated = new global::NORRIRA.Decoder.Messages.SharedUtility.IeShowIfMessageIsTruncated ();
			showIfMessageIsTruncated.Decode (frame, cursor, context);
			ShowIfMessageIsTruncated = showIfMessageIsTruncated;
		}
	}

}
