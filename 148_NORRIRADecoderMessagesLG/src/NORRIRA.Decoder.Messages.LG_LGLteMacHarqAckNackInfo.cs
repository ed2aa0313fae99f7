/*
 * Decodes an LG log record holding a variable number of MAC HARQ ACK/NACK entries. After the base
 * header it reads a one-byte count, skips 24 bits, then decodes that many entries with a cap of
 * 100. If the count is over 100, it is stored as read and reported as a range fault, but only 100
 * entries are decoded. In that case NumMacHqInfo can be larger than DmMacHqAckNackDb.Count.
 */
namespace NORRIRA.Decoder.Messages.LG
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	using NORRIRA.Core;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Business;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	
	
	/// <summary>
	/// Class for LG LTE MAC HARQ ACK/NACK Info
	/// </summary>
	[ParentMessage(46140, typeof(LGLogMessage))]
	[DisplayName("LTE MAC HARQ ACK/NACK Info")]
	[Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.LG_LTEMACHARQACKNACKINFO)]
	public partial class LGLteMacHarqAckNackInfo : LGLogMessage
	{
		
		private System.Collections.ObjectModel.ReadOnlyCollection<IeDmMacHqAckNackDbItem> m_dmMacHqAckNackDb;
		
		private byte m_numMacHqInfo;
		
		/// <summary>
		/// Identification hook that hides the base one. It creates the message by type and ignores
		/// the cursor and context arguments.
		/// </summary>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.LG.LGLteMacHarqAckNackInfo));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new LGLteMacHarqAckNackInfo(identity, data);
		}

		public byte NumMacHqInfo
		{
			get
			{
				return this.m_numMacHqInfo;
			}
			internal set
			{
				this.m_numMacHqInfo = value;
			}
		}
		
		/// <summary>
		/// The getter never returns null. When no list has been assigned, it stores and returns an
		/// empty read-only collection.
		/// </summary>
		public System.Collections.ObjectModel.ReadOnlyCollection<IeDmMacHqAckNackDbItem> DmMacHqAckNackDb
		{
			get
			{
				if ((this.m_dmMacHqAckNackDb == null))
				{
					this.m_dmMacHqAckNackDb = new System.Collections.ObjectModel.ReadOnlyCollection<IeDmMacHqAckNackDbItem>(new System.Collections.Generic.List<IeDmMacHqAckNackDbItem>());
				}
				return this.m_dmMacHqAckNackDb;
			}
			internal set
			{
				this.m_dmMacHqAckNackDb = value;
			}
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			// The count is a single byte, so it can range from 0 to 255. The warning spans just
			// those 8 bits.
			NumMacHqInfo = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if ((NumMacHqInfo > 100))
			{
				context.AddRangeFaultWarning(global::NORRIRA.Decoder.Messages.LG.LGLteMacHarqAckNackInfo_Resources.LGLteMacHarqAckNackInfo_NumMacHqInfoFaultString, NumMacHqInfo, NORRIRA.Decoder.Messages.LG.LGLteMacHarqAckNackInfo_Resources.LGLteMacHarqAckNackInfo_NumMacHqInfoItemName, (cursor.BitPosition - 8), (cursor.BitPosition - 1));
			}
			// The 24 bits after the count are skipped without being stored, so the first entry
			// starts 32 bits after the start of the count.
			cursor.Move(24);
			// upperBound only sets the list's starting capacity. A count of 7 gives capacity 7,
			// and a count of 150 gives capacity 100.
			int upperBound = 100;
			if (((NumMacHqInfo > 100)) == false)
			{
				upperBound = NumMacHqInfo;
			}
			System.Collections.Generic.List<IeDmMacHqAckNackDbItem> DmMacHqAckNackDbList = new System.Collections.Generic.List<IeDmMacHqAckNackDbItem>(upperBound);
			// The loop runs min(count, 100) times. A count of 0 leaves the list empty, and a count
			// of 150 decodes 100 entries.
			for (int i = 0; ((i < 100 && i < NumMacHqInfo) 
						== true); i++)
			{
				IeDmMacHqAckNackDbItem DmMacHqAckNackDbListElement = new IeDmMacHqAckNackDbItem();
				DmMacHqAckNackDbListElement.Decode(frame, cursor, context);
				DmMacHqAckNackDbList.Add(DmMacHqAckNackDbListElement);
				DmMacHqAckNackDbListElement = null;
			}
			DmMacHqAckNackDb = new System.Collections.ObjectModel.ReadOnlyCollection<IeDmMacHqAckNackDbItem>(DmMacHqAckNackDbList);
		}
	}
}
