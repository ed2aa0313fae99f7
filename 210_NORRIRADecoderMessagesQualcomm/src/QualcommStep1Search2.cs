/*
 * Decodes a Step 1 search log record. After the parent decode, it reads a little-endian reserved
 * word, a one-byte NoncInt and a peak count, then up to 31 peak elements. NoncInt is passed to
 * every peak's Decode, so it must be read before the peak loop. A peak count over 31 raises a
 * range warning on the decoder context, but decoding continues with at most 31 peaks. The static
 * IdentifyMessage and CreateMessage hooks produce instances, and the properties reflect the record
 * only after DecodeMessage.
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
	/// Decoder for Qualcomm.Step1Search2 message
	/// Features: ParentMessageAttribute
	/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		[global::System.SerializableAttribute()]
		[global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((global::NORRIRA.IdentityRepository.MessageIdentity) 0x414c)]
		[global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(0x414c, typeof(QualcommWcdmaLogrecordMessage))]
		[global::System.ComponentModel.DisplayName("Step 1 Search 5.x")]
	public class QualcommStep1Search2 : QualcommWcdmaLogrecordMessage
	{
		
		/// <summary>
		/// Stays null until assigned; the PeakArray getter replaces null with an empty collection.
		/// </summary>
		private System.Collections.ObjectModel.ReadOnlyCollection<IeStep1SearchPeak> m_peakArray;
		/// <summary>
		/// Unlike the other fields, this one is read little-endian.
		/// </summary>
		private ushort m_reserved1;
		private byte m_noncInt;
		private byte m_numPeak;

		/// <summary>
		/// Identifies this message based on passed in frame and cursor
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		protected new static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			// The created message here ignores cursor and context and relies only on the manager,
			// the frame and this type.
			return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommStep1Search2));
		}	
		
		/// <summary>
		/// Creates instance of this message
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		protected new static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{
			return new  QualcommStep1Search2(identity, data);
		}
		
		/// <summary>
		/// Default and protected constructor
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		protected QualcommStep1Search2(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) :
				base(identity, data)
		{
		}
	
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		public ushort Reserved1
		{
			get 
			{
				return this.m_reserved1;
			}
			internal set 
			{
				this.m_reserved1 = value;
			}
		}
	
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		public byte NoncInt
		{
			get 
			{
				return this.m_noncInt;
			}
			internal set 
			{
				this.m_noncInt = value;
			}
		}
	
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		public byte NumPeak
		{
			get 
			{
				return this.m_numPeak;
			}
			internal set 
			{
				this.m_numPeak = value;
			}
		}
	
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		public System.Collections.ObjectModel.ReadOnlyCollection<IeStep1SearchPeak> PeakArray
		{
			get 
			{
				// Caching an empty collection means PeakArray is never null, even on an undecoded
				// instance.
				if(null == this.m_peakArray)
				  this.m_peakArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeStep1SearchPeak>(new System.Collections.Generic.List<IeStep1SearchPeak>());
				return this.m_peakArray;
			}
			internal set 
			{
				this.m_peakArray = value;
			}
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
			// This two-byte field is the only little-endian read; wire bytes 01 02 give 0x0201
			// here, while a big-endian read would give 0x0102.
			this.Reserved1 = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			// NoncInt must come before the peaks because each peak's Decode receives it as an
			// argument.
			this.NoncInt = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.NumPeak = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			// The warning spans the eight bits just before the cursor, which after the one-byte
			// read is the NUM_PEAK field; decoding is not stopped.
			if(this.NumPeak > 31)
				context.AddRangeFaultWarning("Number of PEAKs in message exceeds maximum value (NUM_PEAK = {0}).  Range displayed is NUM_PEAK field, which may be incorrect.", this.NumPeak, "Expected Maximum NUM_PEAK = 31", cursor.BitPosition - 8, cursor.BitPosition - 1);
			// Create the peak list.
			System.Collections.Generic.List<IeStep1SearchPeak> peakArray = new System.Collections.Generic.List<IeStep1SearchPeak>(Math.Min((int)this.NumPeak, 31));
			// Capacity was clamped with Math.Min, so NUM_PEAK 40 reserves 31 slots; peakIndex then
			// counts the decoded peaks.
			int peakIndex = 0;
			// Stops after 31 peaks, at the declared count, or when fewer than 32 bits remain; with
			// NumPeak 40 and enough data exactly 31 peaks are read, and with NumPeak 0 the list
			// stays empty.
			while(peakIndex < 31 && peakIndex < this.NumPeak && cursor.BitsLeft > (32-1))
			{
				IeStep1SearchPeak ePeak = new IeStep1SearchPeak();
				// Peaks are decoded from the shared cursor, so the loop condition rechecks the
				// remaining bits before each one.
				ePeak.Decode(frame, cursor, context, this.NoncInt);
				peakArray.Add(ePeak);
				peakIndex++;
			}
			// The read-only wrapper stops callers from changing the decoded peaks.
			this.PeakArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeStep1SearchPeak>(peakArray);
		}	
		
	}
}

#pragma warning restore
