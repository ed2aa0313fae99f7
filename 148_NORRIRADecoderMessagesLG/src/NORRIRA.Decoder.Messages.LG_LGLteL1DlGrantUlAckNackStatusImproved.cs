/*
 * Decodes one LG log record carrying downlink grant and uplink ACK/NACK status. After the base
 * header it reads a little-endian 16-bit SFN, then a 16-bit TTI, then exactly 100 downlink grant
 * items, and ends with an IeShowRemainingBits element. All reads share one cursor that moves
 * forward, so the fields must be decoded in this order. An SFN or TTI out of range is still stored
 * and is reported as a range-fault warning, and decoding carries on. The framework reaches the
 * type through the static IdentifyMessage and CreateMessage hooks.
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
	/// Class for LG LTE L1 DL Grant &amp; UL ACK/NACK Status (Improved)
	/// </summary>
	[ParentMessage(45131, typeof(LGLogMessage))]
	[DisplayName("LTE L1 DL Grant & UL ACK/NACK Status (Improved)")]
	[Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.LGLteL1DlGrantUlAckNackStatusImproved)]
	public class LGLteL1DlGrantUlAckNackStatusImproved : LGLogMessage
	{
		
		private System.Collections.ObjectModel.ReadOnlyCollection<IeDlGrantItem> m_dlGrant;
		
		private ushort m_sfn;
		
		private ushort m_tti;
		
		private global::NORRIRA.Decoder.Messages.SharedUtility.IeShowRemainingBits m_remainingData;
		
		/// <summary>
		/// Identification hook that hides the base one with new. It builds the message through
		/// InternalCreateMessage with this exact type and does not use the cursor or context
		/// arguments.
		/// </summary>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.LG.LGLteL1DlGrantUlAckNackStatusImproved));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new LGLteL1DlGrantUlAckNackStatusImproved(identity, data);
		}

		protected LGLteL1DlGrantUlAckNackStatusImproved(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		
		public ushort Sfn
		{
			get
			{
				return this.m_sfn;
			}
			internal set
			{
				this.m_sfn = value;
			}
		}
		
		public ushort Tti
		{
			get
			{
				return this.m_tti;
			}
			internal set
			{
				this.m_tti = value;
			}
		}
		
		/// <summary>
		/// The getter never returns null. If nothing has been assigned yet, for example before
		/// decoding, it stores and returns an empty read-only collection.
		/// </summary>
		public System.Collections.ObjectModel.ReadOnlyCollection<IeDlGrantItem> DlGrant
		{
			get
			{
				if ((this.m_dlGrant == null))
				{
					this.m_dlGrant = new System.Collections.ObjectModel.ReadOnlyCollection<IeDlGrantItem>(new System.Collections.Generic.List<IeDlGrantItem>());
				}
				return this.m_dlGrant;
			}
			internal set
			{
				this.m_dlGrant = value;
			}
		}
		
		public NORRIRA.Decoder.Messages.SharedUtility.IeShowRemainingBits RemainingData
		{
			get
			{
				return this.m_remainingData;
			}
			internal set
			{
				this.m_remainingData = value;
			}
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// The base header is decoded first so that the cursor stands at the first field of
			// this record.
			base.DecodeMessage(frame, cursor, context);
			Sfn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			// A valid SFN is 0..1023. A larger value is kept, and the warning marks the 16 bits
			// just read. For example, if the cursor is at bit 48 after the read, the warning
			// covers bits 32..47.
			if ((Sfn > 1023))
			{
				context.AddRangeFaultWarning(global::NORRIRA.Decoder.Messages.LG.LGLteL1DlGrantUlAckNackStatusImproved_Resources.LGLteL1DlGrantUlAckNackStatusImproved_SfnFaultString, Sfn, global::NORRIRA.Decoder.Messages.LG.LGLteL1DlGrantUlAckNackStatusImproved_Resources.LGLteL1DlGrantUlAckNackStatusImproved_SfnItemName, (cursor.BitPosition - 16), (cursor.BitPosition - 1));
			}
			Tti = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			// A valid TTI is 0..9. Out-of-range values are handled the same way as SFN, and the
			// warning spans the TTI's own 16 bits.
			if ((Tti > 9))
			{
				context.AddRangeFaultWarning(global::NORRIRA.Decoder.Messages.LG.LGLteL1DlGrantUlAckNackStatusImproved_Resources.LGLteL1DlGrantUlAckNackStatusImproved_TtiFaultString, Tti, global::NORRIRA.Decoder.Messages.LG.LGLteL1DlGrantUlAckNackStatusImproved_Resources.LGLteL1DlGrantUlAckNackStatusImproved_TtiItemName, (cursor.BitPosition - 16), (cursor.BitPosition - 1));
			}
			// The item count is fixed at 100 and is not read from the data. Each item decodes
			// itself from the shared cursor, so the item sizes decide where the trailing element
			// begins.
			System.Collections.Generic.List<IeDlGrantItem> DlGrantList = new System.Collections.Generic.List<IeDlGrantItem>(100);
			for (int i = 0; (i < 100); i++)
			{
				IeDlGrantItem DlGrantListElement = new IeDlGrantItem();
				DlGrantListElement.Decode(frame, cursor, context);
				DlGrantList.Add(DlGrantListElement);
				DlGrantListElement = null;
			}
			// The items are wrapped read-only so that callers cannot change the decoded list.
			DlGrant = new System.Collections.ObjectModel.ReadOnlyCollection<IeDlGrantItem>(DlGrantList);
			// This element is decoded last, from wherever the cursor stands after the 100th grant
			// item.
			global::NORRIRA.Decoder.Messages.SharedUtility.IeShowRemainingBits RemainingDataValue = new global::NORRIRA.Decoder.Messages.SharedUtility.IeShowRemainingBits();
			RemainingDataValue.Decode(frame, cursor, context);
			RemainingData = RemainingDataValue;
		}
	}
}
