using System;
using System.Collections.Generic;
using System.Text;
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
	/// Class containing data that is decoded for 'WTP Negative Ack' defined in Message Profile and used in the Message Hierarchy as: WTPMessageWtpNegativeAck
	/// </summary>
	[Serializable]
	[MessageAttribute( 31127 )]
	[DisplayName( "WTP Negative Ack" )]
	[ParentMessageAttribute( 7, typeof( WtpMessage ) )]
	[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
	public partial class WtpNegativeAck : WtpMessage
	{
		#region Data members

		/// <summary>
		/// The list of 'MissingPacketSequenceNumbers' elements
		/// </summary>
		private ReadOnlyCollection< byte > m_missingPacketSequenceNumbers;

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
		/// The 'NumberOfMissingPackets' element
		/// </summary>
		private byte m_numberOfMissingPackets;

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
			return DecodedMessage.InternalCreateMessage( manager, data, typeof( WtpNegativeAck ) );
		}

		/// <summary>
		/// Construct a new WtpNegativeAck
		/// </summary>
		/// <param name="identity">MessageIdentity containing special identification of this message type</param>
		/// <param name="data">Data that is encapsulated in this message</param>
		/// <returns>A new WtpNegativeAck (or directive sub-class) that can be decoded.</returns>
		protected new static Message CreateMessage( MessageIdentity identity, Frame data )
		{
			return new WtpNegativeAck( identity, data );
		}
		#endregion

		#region Public methods - Properties and events

		/// <summary>
		/// Decoded Value of 'RetransmissionIndicator'.
		/// </summary>
		public byte RetransmissionIndicator
		{
			get { return this.m_retransmissionIndicator; }
			internal set { this.m_retransmissionIndicator = value; }
		}

		/// <summary>
		/// Decoded Value of 'TransactionIdResponse'.
		/// </summary>
		public byte TransactionIdResponse
		{
			get { return this.m_transactionIdResponse; }
			internal set { this.m_transactionIdResponse = value; }
		}

		/// <summary>
		/// Decoded Value of 'TransactionId'.
		/// </summary>
		public ushort TransactionId
		{
			get { return this.m_transactionId; }
			internal set { this.m_transactionId = value; }
		}

		/// <summary>
		/// Decoded Value of 'NumberOfMissingPackets'.
		/// </summary>
		public byte NumberOfMissingPackets
		{
			get { return this.m_numberOfMissingPackets; }
			internal set { this.m_numberOfMissingPackets = value; }
		}

		/// <summary>
		/// Decoded values of 'MissingPacketSequenceNumbers', in an encapsulated list.
		/// </summary>
		public ReadOnlyCollection< byte > MissingPacketSequenceNumbers
		{
			get
			{
				if ( m_missingPacketSequenceNumbers == null )
					m_missingPacketSequenceNumbers = new ReadOnlyCollection<byte>( new List< byte >() );
				return this.m_missingPacketSequenceNumbers;
			}
			internal set { this.m_missingPacketSequenceNumbers = value; }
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
                //Alignment
                cursor.Move(2);
				//1-bit field called retransmissioned_indicator
				RetransmissionIndicator = ( byte )DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 );

				//1-bit field called transaction_id_response
				TransactionIdResponse = ( byte )DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 );

				//15-bit field called transaction_id
				TransactionId = ( ushort )DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 15 );

				//8-bit field called number_of_missing_packets
				NumberOfMissingPackets = DataBitConverter.ToByteBigEndian( frame.Data, cursor );

				//list of 8-bit fields called missing_packet_sequence_numbers

				List< byte > loclist0 = new List< byte >( NumberOfMissingPackets < 256 ? NumberOfMissingPackets : 256 );
				for ( int i1 = 0 ; i1 < 256 && i1 < NumberOfMissingPackets ; i1++ )
				{
					loclist0.Add( DataBitConverter.ToByteBigEndian( frame.Data, cursor ) );
				}
				MissingPacketSequenceNumbers = new ReadOnlyCollection< byte >( loclist0 );
			}
		}
		#endregion
	}
	#endregion
}
