using System;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;



namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// This message encapsulates a PRACH preamble, decoded as version 1 or version 2 depending on the layer 1 header.
	/// </summary>
	/// <seealso cref="NORRIRA.Decoder.Messages.BraneNia.TvpL1PrachNORRIRA.TagVersion1"/>
	/// <seealso cref="NORRIRA.Decoder.Messages.BraneNia.TvpL1PrachNORRIRA.TagVersion2"/>
	[System.Serializable]
	[MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)21273)]
	[DisplayName("PRACH")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(886, typeof(TvpL1Message))]
	public partial class TvpL1PrachNORRIRA : TvpL1Message
	{
		#region Tag variables

		private TagVersion2 m_optionalVersion2;

		private TagVersion1 m_optionalVersion1;

		#endregion

		#region IdentifyMessage

		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return (NORRIRA.DataModel.Message)DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpL1PrachNORRIRA));
		}

		#endregion

		#region CreateMessage

		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new TvpL1PrachNORRIRA(identity, data);
		}

		#endregion


		#region Public Properties


		/// <summary>
		/// Tag version 2.
		/// 
		/// </summary>
		/// <value>NORRIRA.Decoder.Messages.BraneNia.TvpL1PrachNORRIRA.TagVersion2</value>
		public NORRIRA.Decoder.Messages.BraneNia.TvpL1PrachNORRIRA.TagVersion2 OptionalVersion2
		{
			get
			{
				return m_optionalVersion2;
			}
			internal set
			{
				m_optionalVersion2 = value;
			}
		}

		/// <summary>
		/// Tag version 1.
		/// 
		/// </summary>
		/// <value>NORRIRA.Decoder.Messages.BraneNia.TvpL1PrachNORRIRA.TagVersion1</value>
		public NORRIRA.Decoder.Messages.BraneNia.TvpL1PrachNORRIRA.TagVersion1 OptionalVersion1
		{
			get { return m_optionalVersion1; }
			internal set
			{
				m_optionalVersion1 = value;
			}
		}




		#endregion


		#region Decode
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			if (Layer1Header.OptionalphyInfo != null && Layer1Header.OptionalphyInfo.ieLength.Length == 16)
			{
				TagVersion2 tagVersion = new TagVersion2();
				tagVersion.Decode(frame, cursor, context);
				OptionalVersion2 = tagVersion;
			}
			else
			{
				TagVersion1 tagVersion2 = new TagVersion1();
				tagVersion2.Decode(frame, cursor, context);
				OptionalVersion1 = tagVersion2;
			}
		}
		#endregion


		#region Tag Version 2
		/// <summary>
		/// Tag version 2.
		/// </summary>
		[System.Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagVersion2
		{
			#region Tag variables

			private NORRIRA.Decoder.Messages.BraneNia.IeTvpA2PrachPreambleVersion2 m_prachPreamble;

			private NORRIRA.Decoder.Messages.BraneNia.IeTvpA2AICHReceivedVersion2 m_optionalAichReceived;

			private NORRIRA.Decoder.Messages.BraneNia.IeTvpA2PRACHMessage m_optionalPrachMessage;

			#endregion

			#region Public Properties





			/// <summary>
			/// PRACH Preamble
			///
			/// </summary>
			/// <value>NORRIRA.Decoder.Messages.BraneNia.IeTvpA2PrachPreambleVersion2</value>
			public NORRIRA.Decoder.Messages.BraneNia.IeTvpA2PrachPreambleVersion2 PrachPreamble
			{
				get { return m_prachPreamble; }
				internal set
				{
					m_prachPreamble = value;
				}
			}

			/// <summary>
			/// Indicates if preamble is sent again due to a NACK on PRACH.
			///
			/// </summary>
			/// <value>NORRIRA.Decoder.Messages.BraneNia.IeTvpA2AICHReceivedVersion2</value>
			public NORRIRA.Decoder.Messages.BraneNia.IeTvpA2AICHReceivedVersion2 OptionalAichReceived
			{
				get { return m_optionalAichReceived; }
				internal set
				{
					m_optionalAichReceived = value;
				}
			}

			/// <summary>
			/// PRACH message, part 1
			///
			/// </summary>
			/// <value>NORRIRA.Decoder.Messages.BraneNia.IeTvpA2PRACHMessage</value>
			public NORRIRA.Decoder.Messages.BraneNia.IeTvpA2PRACHMessage OptionalPrachMessage
			{
				get { return m_optionalPrachMessage; }
				internal set
				{
					m_optionalPrachMessage = value;
				}
			}




			#endregion


			#region Decode
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				NORRIRA.Decoder.Messages.BraneNia.IeTvpA2PrachPreambleVersion2 ieTvpA2PrachPreambleVersion = new NORRIRA.Decoder.Messages.BraneNia.IeTvpA2PrachPreambleVersion2();
				ieTvpA2PrachPreambleVersion.Decode(frame, cursor, context);
				PrachPreamble = ieTvpA2PrachPreambleVersion;

				bool flag = false;
				while (!flag)
				{
					if (OptionalAichReceived == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3u))
					{
						NORRIRA.Decoder.Messages.BraneNia.IeTvpA2AICHReceivedVersion2 ieTvpA2AICHReceivedVersion2 = new NORRIRA.Decoder.Messages.BraneNia.IeTvpA2AICHReceivedVersion2();
						ieTvpA2AICHReceivedVersion2.Decode(frame, cursor, context);
						OptionalAichReceived = ieTvpA2AICHReceivedVersion2;
						continue;
					}
					if (OptionalPrachMessage == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4u))
					{
						NORRIRA.Decoder.Messages.BraneNia.IeTvpA2PRACHMessage ieTvpA2PRACHMessage = new NORRIRA.Decoder.Messages.BraneNia.IeTvpA2PRACHMessage();
						ieTvpA2PRACHMessage.Decode(frame, cursor, context);
						OptionalPrachMessage = ieTvpA2PRACHMessage;
						continue;
					}
					flag = true;
				}
			}
			#endregion

		}
		#endregion


		#region Tag Version 1
		/// <summary>
		/// Tag version 1.
		/// </summary>
		[System.Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagVersion1
		{
			#region Tag variables

			private NORRIRA.Decoder.Messages.BraneNia.IeTvpA2PrachPreambleVersion1 m_optionalPrachPreamble;

			private NORRIRA.Decoder.Messages.BraneNia.IeTvpA2AICHTimeout m_optionalAichTimeout;

			private NORRIRA.Decoder.Messages.BraneNia.IeTvpA2AICHReceivedVersion1 m_optionalAichReceived;

			private NORRIRA.Decoder.Messages.BraneNia.IeTvpA2PRACHMessage m_optionalPrachMessage;

			#endregion

			#region Public Properties





			/// <summary>
			/// PRACH Preamble
			///
			/// </summary>
			/// <value>NORRIRA.Decoder.Messages.BraneNia.IeTvpA2PrachPreambleVersion1</value>
			public NORRIRA.Decoder.Messages.BraneNia.IeTvpA2PrachPreambleVersion1 OptionalPrachPreamble { get { return m_optionalPrachPreamble; } internal set { m_optionalPrachPreamble = value; } }

			/// <summary>
			/// Indicates the duration of the slot in which the UE monitors for AICH transmission
			///
			/// </summary>
			/// <value>NORRIRA.Decoder.Messages.BraneNia.IeTvpA2AICHTimeout</value>
			public NORRIRA.Decoder.Messages.BraneNia.IeTvpA2AICHTimeout OptionalAichTimeout
			{
				get
				{ return m_optionalAichTimeout; }
				internal set
				{
					m_optionalAichTimeout = value;
				}
			}

			/// <summary>
			/// Indicates if preamble is sent again due to a NACK on PRACH.
			///
			/// </summary>
			/// <value>NORRIRA.Decoder.Messages.BraneNia.IeTvpA2AICHReceivedVersion1</value>
			public NORRIRA.Decoder.Messages.BraneNia.IeTvpA2AICHReceivedVersion1 OptionalAichReceived
			{
				get
				{ return m_optionalAichReceived; }
				internal set
				{ m_optionalAichReceived = value; }
			}

			/// <summary>
			/// PRACH message, part 1
			///
			/// </summary>
			/// <value>NORRIRA.Decoder.Messages.BraneNia.IeTvpA2PRACHMessage</value>
			public NORRIRA.Decoder.Messages.BraneNia.IeTvpA2PRACHMessage OptionalPrachMessage { get { return m_optionalPrachMessage; } internal set { m_optionalPrachMessage = value; } }



			#endregion

			#region Decode

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				bool flag = false;
				while (!flag)
				{
					if (OptionalPrachPreamble == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0u))
					{
						IeTvpA2PrachPreambleVersion1 ieTvpA2PrachPreambleVersion = new IeTvpA2PrachPreambleVersion1();
						ieTvpA2PrachPreambleVersion.Decode(frame, cursor, context);
						OptionalPrachPreamble = ieTvpA2PrachPreambleVersion;
						continue;
					}
					if (OptionalAichTimeout == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1u))
					{
						IeTvpA2AICHTimeout ieTvpA2AICHTimeout = new IeTvpA2AICHTimeout();
						ieTvpA2AICHTimeout.Decode(frame, cursor, context);
						OptionalAichTimeout = ieTvpA2AICHTimeout;
						continue;
					}
					if (OptionalAichReceived == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2u))
					{
						IeTvpA2AICHReceivedVersion1 ieTvpA2AICHReceivedVersion = new IeTvpA2AICHReceivedVersion1();
						ieTvpA2AICHReceivedVersion.Decode(frame, cursor, context);
						OptionalAichReceived = ieTvpA2AICHReceivedVersion;
						continue;
					}
					if (OptionalPrachMessage == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3u))
					{
						IeTvpA2PRACHMessage ieTvpA2PRACHMessage = new IeTvpA2PRACHMessage();
						ieTvpA2PRACHMessage.Decode(frame, cursor, context);
						OptionalPrachMessage = ieTvpA2PRACHMessage;
						continue;
					}
					flag = true;
				}
			}
			#endregion

		}
		#endregion
	}
}
