using System;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.Data
{
	#region Message

	/// <summary>
	/// Class containing data that is decoded for 'WTP Result Message' defined in Message Profile and used in the Message Hierarchy as: WTPMessageWtpResultMessage
	/// </summary>
	[Serializable]
	[MessageAttribute( 31122 )]
	[DisplayName( "WTP Result Message" )]
	[SuppressMessage( "Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance",
	  Justification = "This is according the the datamodel selected" )]
	[ParentMessageAttribute( 2, typeof( WtpMessage ) )]
	public class WtpResultMessage : WtpMessage
	{
		#region Data members

		/// <summary>
		/// The 'TrailerFlags' element
		/// </summary>
		private WtpTrailerFlag m_trailerFlags;

		/// <summary>
		/// The 'RetransmissionIndicator' element
		/// </summary>
		private byte m_retransmissionIndicator;

		/// <summary>
		/// The 'TransactionIdResponse' element
		/// </summary>
		private byte m_transactionIdResponse;

		/// <summary>
		/// The 'TransactionId' element
		/// </summary>
		private ushort m_transactionId;

		/// <summary>
		/// The 'SolsarenPduType' element
		/// </summary>
		private byte m_solsarenPduType;

		#endregion

		#region Protected constructors

		/// <summary>
		/// Default constructor, only used internally for message construction
		/// </summary>
		/// <param name="identity">MessageIdentity that identifies this message</param>
		/// <param name="data">Uninterpreted data that is associated with this message</param>
		protected WtpResultMessage( MessageIdentity identity, Frame data )
			: base( identity, data )
		{
		}

		#endregion

		#region Public methods - Properties and events

		/// <summary>
		/// Decoded Value of 'WTP Trailer Flag'.
		/// This is an Enumeration element
		/// </summary>
		[SuppressMessage( "Microsoft.Naming", "CA1726", Justification = "Flags is the correct term here" )]
		public WtpTrailerFlag TrailerFlags
		{
			get { return this.m_trailerFlags; }
			private set { this.m_trailerFlags = value; }
		}

		/// <summary>
		/// Decoded Value of 'retransmission_indicator'.
		/// </summary>
		public byte RetransmissionIndicator
		{
			get { return this.m_retransmissionIndicator; }
			private set { this.m_retransmissionIndicator = value; }
		}

		/// <summary>
		/// Decoded Value of 'transaction_id_response'.
		/// </summary>
		public byte TransactionIdResponse
		{
			get { return this.m_transactionIdResponse; }
			private set { this.m_transactionIdResponse = value; }
		}

		/// <summary>
		/// Decoded Value of 'transaction_id'.
		/// </summary>
		public ushort TransactionId
		{
			get { return this.m_transactionId; }
			private set { this.m_transactionId = value; }
		}

		/// <summary>
		/// Decoded Value of 'w_s_p_pdu_type_result'.
		/// </summary>
		public byte SolsarenPduType
		{
			get { return this.m_solsarenPduType; }
			private set { this.m_solsarenPduType = value; }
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
				byte temp = ( byte )DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 2 );
				if ( Enum.IsDefined( typeof( WtpTrailerFlag ), ( int )temp ) )
					TrailerFlags = ( WtpTrailerFlag )Enum.ToObject( typeof( WtpTrailerFlag ), ( int )temp );
				else
				{
					context.AddEnumRangeFaultWarning( "Trailer Flags", temp,
						cursor.BitPosition - 2, cursor.BitPosition );
					TrailerFlags = ( WtpTrailerFlag )temp;
				}
			}
			RetransmissionIndicator = ( byte )DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 );
			TransactionIdResponse = ( byte )DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 );
			TransactionId = ( ushort )DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 15 );
			SolsarenPduType = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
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
			DataFrame localData = ( DataFrame )data;

			cursor.BitPosition += 8 * 2 + 3;

			byte lookupValue;
			lookupValue = DataBitConverter.ToByteBigEndian( localData.Data, cursor );

			//return the new message only if the expression identifies, other return null
			Message newMessage = DecodedMessage.InternalIdentifyMessage( manager, data, cursor, typeof( WtpResultMessage ), context, ( object )( int )lookupValue );
			return newMessage ?? DecodedMessage.InternalCreateMessage( manager, data, typeof( WtpResultMessage ) );
		}

		/// <summary>
		/// Construct a new WtpResultMessage
		/// </summary>
		/// <param name="identity">MessageIdentity containing special identification of this message type</param>
		/// <param name="data">Data that is encapsulated in this message</param>
		/// <returns>A new WtpResultMessage (or directive sub-class) that can be decoded.</returns>
		protected new static Message CreateMessage( MessageIdentity identity, Frame data )
		{
			return new WtpResultMessage( identity, data );
		}
		#endregion
	}
	#endregion
}
