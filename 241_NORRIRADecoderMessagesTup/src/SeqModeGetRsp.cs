using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Tup
{
	#region Auto Generated Message Class Declaration For : SeqModeGetRsp

	/// <summary>MSG_GROUP_SEQ MSG_NAME_SEQ_MODE_GET_RSP</summary>
	[Serializable]
	[System.ComponentModel.DisplayName("SEQ_MODE_GET_RSP")]
	[MessageAttribute(MessageIdentity.SeqModeGetRsp)]
	[ParentMessageAttribute(new byte []  { 0x10, 0x81 }, typeof(GenericIframe))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class SeqModeGetRsp: GenericIframe
	{
	#region Public Properties
		/// <summary> Data Member </summary>
		/// <parent>SeqModeGetRsp</parent>
		[System.ComponentModel.Browsable(false)]
		[ReadOnly(true)]
		public IeGenericResponseResult result
		{
			get { return m_result; }
			internal set { m_result = value; }
		}
		/// <summary> Data Member </summary>
		/// <parent>SeqModeGetRsp</parent>
		[System.ComponentModel.Browsable(false)]
		[ReadOnly(true)]
		public ReadOnlyCollection<SequencesElement> Sequences
		{
			get
			{
				if (m_sequences == null)
				{
					m_sequences = new ReadOnlyCollection<SequencesElement>(new List<SequencesElement>());
				}
				return m_sequences;
			}
			internal set { m_sequences = value; }
		}
	#endregion

	#region Public Methods
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			{
				IeGenericResponseResult IeGenericResponseResultEntry = new IeGenericResponseResult();
				IeGenericResponseResultEntry.Decode(frame, cursor, context);
				this.result = IeGenericResponseResultEntry;
			}
			List<SequencesElement> vList69 = new List<SequencesElement>(8);
			#region Array Field Decode
			int i = 0;
			while ((i < 8) && (cursor.BitsLeft >= 48))
			{
				SequencesElement SequencesElementEntry = new SequencesElement();
				SequencesElementEntry.Decode(frame, cursor, context);
				#region Add Entry To List
				{
					vList69.Add(SequencesElementEntry);
				}
				#endregion
				i++;
			}
			{
				Sequences = new ReadOnlyCollection<SequencesElement>(vList69);
			}
			#endregion
		}
	#endregion

	#region Public Methods
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) 
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(SeqModeGetRsp));
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new SeqModeGetRsp(identity, data);
		}
		protected SeqModeGetRsp(MessageIdentity identity, Frame data) : base(identity, data){}
	#endregion

	#region Member Variables
		/// <summary> Data Member </summary>
		private IeGenericResponseResult m_result;
		/// <summary> Data Member </summary>
		private ReadOnlyCollection<SequencesElement> m_sequences;
	#endregion

	#region Section for All Children Classes
		/// <parent cref="SeqModeGetRsp">SeqModeGetRsp</parent>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class SequencesElement
		{
			/// <summary> Data Member </summary>
			public byte SequenceIndex
			{
				get { return m_sequenceIndex; }
				internal set { m_sequenceIndex = value; }
			}
			/// <summary> Data Member </summary>
			public byte SequenceMode
			{
				get { return m_sequenceMode; }
				internal set { m_sequenceMode = value; }
			}
			/// <summary> Data Member </summary>
			public byte CurrentOperationIndex
			{
				get { return m_currentOperationIndex; }
				internal set { m_currentOperationIndex = value; }
			}
			/// <summary> Data Member </summary>
			public byte LoadedOperationNumber
			{
				get { return m_loadedOperationNumber; }
				internal set { m_loadedOperationNumber = value; }
			}
			/// <summary> Data Member </summary>
			public ushort AllocatedMemory
			{
				get { return m_allocatedMemory; }
				internal set { m_allocatedMemory = value; }
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				{
					SequenceIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				}
				{
					SequenceMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				}
				{
					CurrentOperationIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				}
				{
					LoadedOperationNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				}
				{
					AllocatedMemory = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				}
			}
			private byte m_sequenceIndex;
			private byte m_sequenceMode;
			private byte m_currentOperationIndex;
			private byte m_loadedOperationNumber;
			private ushort m_allocatedMemory;
		}
	#endregion
	}

	#endregion
}
