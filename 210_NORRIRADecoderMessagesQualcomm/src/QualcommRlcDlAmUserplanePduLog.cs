/*
 * Decodes a downlink RLC acknowledged-mode user-plane PDU log record. After the parent record
 * decode, it reads an entry-count byte and then up to five per-logical-channel elements from the
 * shared cursor. A count above five is reported to the decoder context as a range warning, but
 * decoding goes on with the count clamped to five. IdentifyMessage and CreateMessage are the
 * static hooks that produce an instance, and the properties hold decoded values only after
 * DecodeMessage.
 */
#pragma warning disable 

using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>
	/// Decoder for Qualcomm.RlcDlAmUserplanePduLog message
	/// Features: ParentMessageAttribute
	/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		[global::System.SerializableAttribute()]
		[global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((global::NORRIRA.IdentityRepository.MessageIdentity) 0x4134)]
		[global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(0x4134, typeof(QualcommWcdmaLogrecordMessage))]
		[global::System.ComponentModel.DisplayName("RLC DL User Plane AM PDU log")]
	public class QualcommRlcDlAmUserplanePduLog : QualcommWcdmaLogrecordMessage
	{
		
		/// <summary>
		/// Stays null until decoding sets it, or until the getter replaces it with an empty
		/// collection.
		/// </summary>
		private System.Collections.ObjectModel.ReadOnlyCollection<IeDlRlcAmPdu_LogicChannel> m_dlRlcAmPdu_LogicChanArray;
		/// <summary>
		/// The declared number of channel entries as read from the record; it can exceed the number
		/// actually decoded.
		/// </summary>
		private byte m_numEntDlAm;

		/// <summary>
		/// Identifies this message based on passed in frame and cursor
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		protected new static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			// The cursor and context arguments are not used; the message is built from the
			// manager, the frame and the type alone.
			return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommRlcDlAmUserplanePduLog));
		}	
		
		/// <summary>
		/// Creates instance of this message
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		protected new static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{
			return new  QualcommRlcDlAmUserplanePduLog(identity, data);
		}
	
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		public byte NumEntDlAm
		{
			get 
			{
				return this.m_numEntDlAm;
			}
			internal set 
			{
				this.m_numEntDlAm = value;
			}
		}
	
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		public System.Collections.ObjectModel.ReadOnlyCollection<IeDlRlcAmPdu_LogicChannel> DlRlcAmPdu_LogicChanArray
		{
			get 
			{
				// Returning a cached empty collection keeps the property non-null before decoding.
				if(null == this.m_dlRlcAmPdu_LogicChanArray)
				  this.m_dlRlcAmPdu_LogicChanArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeDlRlcAmPdu_LogicChannel>(new System.Collections.Generic.List<IeDlRlcAmPdu_LogicChannel>());
				return this.m_dlRlcAmPdu_LogicChanArray;
			}
			internal set 
			{
				this.m_dlRlcAmPdu_LogicChanArray = value;
			}
		}
	
		/// <summary>
		/// Default and protected constructor
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		protected QualcommRlcDlAmUserplanePduLog(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) :
				base(identity, data)
		{
		}
	
		/// <summary>
		/// Decodes this message from the MessageData Frame and sets it
		/// in the range [cursor.BitPosition..(cursor.BitPosition+DecodedMessage.NumberOfBitsDecoded)]
		/// in which cursor is the position where this message begins 
		/// in passed frame.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			// The count byte is read right after the parent fields and governs how many elements
			// follow.
			this.NumEntDlAm = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			// The reported range is the eight bits just before the cursor, which after the
			// one-byte read is the count field itself; for NumEntDlAm 7 the warning is raised and
			// at most five entries are still decoded.
			if(this.NumEntDlAm > 5)
				context.AddRangeFaultWarning("Value of nothing (NumEntDlAm = {0}) exceeds maximum value for it", this.NumEntDlAm, "Expected Maximum NumEntDlAm = 5", cursor.BitPosition - 8, cursor.BitPosition - 1);
			int x;
			if(this.NumEntDlAm > 5)
				x = 5;
			else
            x = this.NumEntDlAm;
			// Capacity uses the clamped count, so for a count of 9 the list starts with room for
			// 5.
			System.Collections.Generic.List<IeDlRlcAmPdu_LogicChannel> dlRlcAmPdu_LogicChanArray = new System.Collections.Generic.List<IeDlRlcAmPdu_LogicChannel>(x);
			// Ends at five entries, at the declared count, or when fewer than 72 bits remain,
			// whichever comes first, so short data gives a partial list rather than an overrun.
			for(int i=0; (i < 5 && i < this.NumEntDlAm && cursor.BitsLeft > (72-1)); i++)
			{
				IeDlRlcAmPdu_LogicChannel eIeDlRlcAmPdu_LogicChannel = new IeDlRlcAmPdu_LogicChannel();
				eIeDlRlcAmPdu_LogicChannel.Decode(frame, cursor, context);
				dlRlcAmPdu_LogicChanArray.Add(eIeDlRlcAmPdu_LogicChannel);
			}
			// Wrapping the list read-only keeps callers from altering the decoded entries.
			this.DlRlcAmPdu_LogicChanArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeDlRlcAmPdu_LogicChannel>(dlRlcAmPdu_LogicChanArray);
		}	
		
	}
}

#pragma warning restore
