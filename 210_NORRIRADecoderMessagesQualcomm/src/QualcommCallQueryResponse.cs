using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.DataModel;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

	[Serializable]
	[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
	[ParentMessageAttribute( new ushort[] { 15, 7 }, typeof( QualcommDiagnosticsSubsystemResponseMessage ))]
	[MessagePathAttribute( "Mode Reports;Qualcomm;WCDMA" )]
	[MessageAttribute( NORRIRA.IdentityRepository.MessageIdentity.QualcommCallQuery )]
	[DisplayName( "Call Query Response" )]
	public partial class QualcommCallQueryResponse : QualcommDiagnosticsSubsystemResponseMessage
	{
		// The identity of this message, as the Qualcomm driver (029) names it (its [Message] value).
		public const NORRIRA.IdentityRepository.MessageIdentity MessageIdentity = NORRIRA.IdentityRepository.MessageIdentity.QualcommCallQuery;
	    // Written: the constructor that CreateMessage calls; it stood nowhere.
	    protected QualcommCallQueryResponse(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
	    {
	    }

		#region protected members

		/// <summary>
		/// Holds the value of the member property Calls.
		/// </summary>
		private ReadOnlyCollection< CallsElement > m_calls;
		private byte m_status;
		private byte m_numCalls;

		/// <summary>
		/// Identifies the given unknown <see cref="T:Message"/> as an instance of this <see cref="T:Message"/>.
		/// </summary>
		/// <param name="manager">The <see cref="T:HierarchyManager"/> object that contains this message.</param>
		/// <param name="cursor">The <see cref="T:Cursor"/> object pointing to the data for this message.</param>
		/// <param name="data">The <see cref="T:Frame"/> object containing the source data for this message.</param>
		/// <param name="context">The initial <see cref="T:MessageIdentificationContext"/> for the current decoding session.</param>
		/// <returns>The <see cref="T:Message"/> object identified.</returns>
		protected static new NORRIRA.DataModel.Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
		{
			// Assume the identity of this message as the default:
			return DecodedMessage.InternalCreateMessage( manager, data, typeof( QualcommCallQueryResponse ));
		}

		/// <summary>
		/// Creates a new Message for this type with the specified identity and initial data.
		/// </summary>
		/// <param name="identity">The <see cref="T:Identity"/> to assign the newly created Message.</param>
		/// <param name="data">The initial data (frame) to assign the newly created Message.</param>
		/// <returns>The newly created Message.</returns>
		protected static new NORRIRA.DataModel.Message CreateMessage( NORRIRA.IdentityRepository.MessageIdentity identity, Frame data )
		{
			return new QualcommCallQueryResponse( identity, data );
		}

		#endregion

		
		#region public properties

		/// <summary>
		/// Gets or sets the current value of Status for this Message.
		/// </summary>
		public byte Status
		{
			get { return m_status; }
			internal set
			{
				m_status =value;
			}
		}

		/// <summary>
		/// Gets or sets the current value of NumCalls for this Message.
		/// </summary>
		public byte NumCalls
		{
			get { return m_numCalls; }
			internal set
			{
				m_numCalls =value;
			}
		}

		/// <summary>
		/// Gets or sets the current value of Calls for this Message.
		/// </summary>
		public System.Collections.ObjectModel.ReadOnlyCollection< CallsElement > Calls
		{
			get
			{
				if( m_calls == null )
				{
					m_calls = new System.Collections.ObjectModel.ReadOnlyCollection< CallsElement >( new List< CallsElement >());
				}

				return m_calls;
			}
			internal set { m_calls = value; }
		}

		#endregion

		#region base class overrides

		/// <summary>
		/// Decodes this message.
		/// </summary>
		/// <param name="frame">The DataFrame to decode the message.</param>
		/// <param name="cursor">The current offset into DataFrame.</param>
		/// <param name="context">The context to use.</param>
		protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
		{
			base.DecodeMessage( frame, cursor, context );
			Status = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian( frame.Data, cursor );
			NumCalls = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian( frame.Data, cursor );

			List< CallsElement > list = new List< CallsElement >(((NumCalls > 256 ) ? 256 : NumCalls));

			for( int i =0; i < ((NumCalls > 256 ) ? 256 : NumCalls); i++ )
			{
				CallsElement value = new CallsElement();
				value.Decode( frame, cursor, context );

				list.Add( value );
			}

			Calls = new ReadOnlyCollection<CallsElement>( list );
		}

		#endregion

		#region Nested types

		[Serializable]
		[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
		public class CallsElement
		{
			#region protected members

			private byte m_CallId;
			private DiagCallType m_DiagCallType;
			private DiagCallState m_DiagCallState;
			private byte m_PsCallDormant;

			#endregion

			#region public properties

			/// <summary>
			/// Gets or sets the current value of CallId for this CallsElement.
			/// </summary>
			public byte CallId
			{
				get { return m_CallId; }
				internal set
				{
					m_CallId =value;
				}
			}

			/// <summary>
			/// Gets or sets the current value of DiagCallType for this CallsElement.
			/// </summary>
			public DiagCallType DiagCallType
			{
				get { return m_DiagCallType; }
				internal set { m_DiagCallType = value; }
			}

			/// <summary>
			/// Gets or sets the current value of DiagCallState for this CallsElement.
			/// </summary>
			public DiagCallState DiagCallState
			{
				get { return m_DiagCallState; }
				internal set { m_DiagCallState = value; }
			}

			/// <summary>
			/// Gets or sets the current value of PsCallDormant for this CallsElement.
			/// </summary>
			public byte PsCallDormant
			{
				get { return m_PsCallDormant; }
				internal set
				{
					m_PsCallDormant =value;
				}
			}

			#endregion

			#region public methods

			/// <summary>
			/// Decodes this CallsElement.
			/// </summary>
			/// <param name="frame">The DataFrame to decode the message.</param>
			/// <param name="cursor">The current offset into DataFrame.</param>
			/// <param name="context">The context to use.</param>
			public void Decode( NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context )
			{
				CallId = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian( frame.Data, cursor );
				DiagCallType = ( NORRIRA.Decoder.Messages.Qualcomm.DiagCallType )NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 8 );
				DiagCallState = ( NORRIRA.Decoder.Messages.Qualcomm.DiagCallState )NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 8 );
				PsCallDormant = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian( frame.Data, cursor );
			}

			#endregion
		}

		#endregion

	}
}
