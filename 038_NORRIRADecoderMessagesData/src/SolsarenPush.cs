using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Data
{
	#region Message

	/// <summary>
	/// Class containing data that is decoded for 'SOLSAREN Push' defined in Message Profile and used in the Message Hierarchy as: WTPResultMessageSolsarenPush
	/// </summary>
	[Serializable]
	[MessageAttribute( 30982 )]
	[DisplayName( "SOLSAREN Push" )]
	[ParentMessageAttribute( 6, typeof( WtpResultMessage ) )]
	[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
	public class SolsarenPush : WtpResultMessage
	{
		#region Data members

		/// <summary>
		/// The list of 'Data' elements
		/// </summary>
		private ReadOnlyCollection< byte > m_data;

		/// <summary>
		/// The 'HeadersLen' element
		/// </summary>
		private IeUIntVar m_headersLen;

		/// <summary>
		/// The 'ContentType' element
		/// </summary>
		private IeSolsarenContentType m_contentType;

		/// <summary>
		/// The 'Headers' element
		/// </summary>
		private IeSolsarenHeaders m_headers;

		#endregion

		#region Protected constructors

		/// <summary>
		/// Default constructor, only used internally for message construction
		/// </summary>
		/// <param name="identity">MessageIdentity that identifies this message</param>
		/// <param name="data">Uninterpreted data that is associated with this message</param>
		protected SolsarenPush( MessageIdentity identity, Frame data )
			: base( identity, data )
		{
		}

		#endregion

		#region Public methods - Properties and events

		/// <summary>
		/// Decoded Value of 'headers_len'.
		/// </summary>
		public IeUIntVar HeadersLen
		{
			get { return this.m_headersLen; }
			internal set { this.m_headersLen = value; }
		}

		/// <summary>
		/// Decoded Value of 'content_type'.
		/// </summary>
		public IeSolsarenContentType ContentType
		{
			get { return this.m_contentType; }
			internal set { this.m_contentType = value; }
		}

		/// <summary>
		/// Decoded Value of 'headers'.
		/// </summary>
		public IeSolsarenHeaders Headers
		{
			get { return this.m_headers; }
			internal set { this.m_headers = value; }
		}

		/// <summary>
		/// Decoded Value of 'data'.
		/// </summary>
		public ReadOnlyCollection< byte > Data
		{
			get
			{
				if ( m_data == null )
					m_data = new ReadOnlyCollection< byte >( new List< byte >() );
				return this.m_data;
			}
			internal set { this.m_data = value; }
		}

		/// <summary>
		/// Retrieves the message type for this SOLSAREN message
		/// </summary>
		public override IPSnifferMessageType MessageType
		{
			get
			{
				return IPSnifferMessageType.Solsaren;
			}
		}
		#endregion

		#region Decode methods for Decoder Framework

		/// <summary>
		/// Used by the middleware to allow a Message to decode the uninterpreted Data in
		/// a Message into more detailed data
		/// </summary>
		/// <param name="frame">The DataFrame containing the original data</param>
		/// <param name="cursor">The current place in the data that is being decoded</param>
		/// <param name="context">A context for decodings so messages and other user objects can be tracked</param>
		protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
		{
			base.DecodeMessage( frame, cursor, context );
			{
				IeUIntVar obj0 = new IeUIntVar();
				obj0.Decode( frame, cursor, context );
				HeadersLen = obj0;
			}
			{
				IeSolsarenContentType obj0 = new IeSolsarenContentType();
				obj0.Decode( frame, cursor, context );
				ContentType = obj0;
			}
			{
				IeSolsarenHeaders obj0 = new IeSolsarenHeaders();
				obj0.Decode(frame, cursor, context,HeadersLen.Value - ContentType.Length);
				Headers = obj0;
			}
			{
				List< byte > collection = new List< byte >();
				while ( cursor.BitsLeft >= 8 )
					collection.Add( DataBitConverter.ToByteBigEndian( frame.Data, cursor ) );
				this.Data = new ReadOnlyCollection< byte >( collection );
			}
			return;
		}
		#endregion

		#region MessageIdentification methods for Decoder Framework

		/// <summary>
		/// Identifies whether the data in a message identifies with this message class
		/// </summary>
		/// <param name="manager">The message hierarchy manager</param>
		/// <param name="cursor">The current cursor position in the frame</param>
		/// <param name="data">The data held in the all frames</param>
		/// <param name="context">Identification context</param>
		/// <returns>The original Message if it successfully identifies with the
		/// current message class, null otherwise.</returns>
		protected new static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data,
			MessageIdentificationContext context )
		{
			return DecodedMessage.InternalCreateMessage( manager, data, typeof( SolsarenPush ) );
		}

		/// <summary>
		/// Construct a new SolsarenPush
		/// </summary>
		/// <param name="identity">MessageIdentity containing special identification of this message type</param>
		/// <param name="data">Data that is encapsulated in this message</param>
		/// <returns>A new SolsarenPush (or directive sub-class) that can be decoded.</returns>
		protected new static Message CreateMessage( MessageIdentity identity, Frame data )
		{
			return new SolsarenPush( identity, data );
		}
		#endregion
	}
	#endregion
}
