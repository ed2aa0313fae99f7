using System;
using System.Text;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Data
{
	#region Message

	/// <summary>
	/// Class containing data that is decoded for 'SOLSAREN Message (CL)' defined in Message Profile and used in the Message Hierarchy as: ConnectionlessSolsarenMessage
	/// </summary>
	[Serializable]
	[MessageAttribute( 31136 )]
	[DisplayName( "SOLSAREN Message (CL)" )]
	[ParentMessageAttribute( 9200, typeof( UdpMessage ) )]
	[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
	public class ConnectionlessSolsarenMessage : UdpMessage
	{
		#region Data members

		/// <summary>
		/// The 'TransactionId' element
		/// </summary>
		private byte m_transactionId;

		/// <summary>
		/// The 'SolsarenPduType' element
		/// </summary>
		private byte m_solsarenPduType;

		/// <summary>
		/// The 'OptionalStatus' element
		/// </summary>
		private SolsarenStatus? m_optionalStatus;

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
			return DecodedMessage.InternalCreateMessage( manager, data, typeof( ConnectionlessSolsarenMessage ) );
		}

		/// <summary>
		/// Construct a new ConnectionlessSolsarenMessage
		/// </summary>
		/// <param name="identity">MessageIdentity containing special identification of this message type</param>
		/// <param name="data">Data that is encapsulated in this message</param>
		/// <returns>A new ConnectionlessSolsarenMessage (or directive sub-class) that can be decoded.</returns>
		protected new static Message CreateMessage( MessageIdentity identity, Frame data )
		{
			return new ConnectionlessSolsarenMessage( identity, data );
		}
		#endregion

		#region Protected constructors

		/// <summary>
		/// Default constructor, only used internally for message construction
		/// </summary>
		/// <param name="identity">MessageIdentity that identifies this message</param>
		/// <param name="data">Uninterpreted data that is associated with this message</param>
		protected ConnectionlessSolsarenMessage( MessageIdentity identity, Frame data )
			: base( identity, data )
		{
		}

		#endregion

		#region Public methods - Properties and events

		/// <summary>
		/// Decoded Value of 'transaction_id'.
		/// </summary>
		public byte TransactionId
		{
			get { return this.m_transactionId; }
			internal set { this.m_transactionId = value; }
		}

		/// <summary>
		/// Decoded Value of 'pdu_type_result'.
		/// </summary>
		public byte SolsarenPduType
		{
			get { return this.m_solsarenPduType; }
			internal set { this.m_solsarenPduType = value; }
		}

		/// <summary>
		/// Decoded Value of 'OptionalStatus'.
		/// This is an Enumeration element
		/// </summary>
		public SolsarenStatus? OptionalStatus
		{
			get { return this.m_optionalStatus; }
			internal set { this.m_optionalStatus = value; }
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
				//8-bit field called transaction_id
				TransactionId = DataBitConverter.ToByteBigEndian( frame.Data, cursor );

				//8-bit field called pdu_type_result
				SolsarenPduType = DataBitConverter.ToByteBigEndian( frame.Data, cursor );

				if ( SolsarenPduType == 0x4 )
				{
					//bits field called optional_status_result
					int val0 = ( int )DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 8 );
					OptionalStatus = ( SolsarenStatus ) val0;
				}
			}
		}
		#endregion
	}
	#endregion
}
