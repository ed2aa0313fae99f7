/*
 * Decodes one WCDMA AGC log record. After the parent record's own decoding, it reads three
 * one-byte header fields and then a list of sample elements from the same cursor, and exposes them
 * through properties with internal setters. The framework reaches the type through its attributes
 * and through the static IdentifyMessage and CreateMessage hooks, both of which end up building an
 * instance over the frame. DecodeMessage must run before the properties hold decoded values; until
 * then the byte properties read zero and AgcArray is an empty read-only collection.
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
	/// Decoder for Qualcomm.AgcNew message
	/// Features: ParentMessageAttribute
	/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		[global::System.SerializableAttribute()]
		[global::NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute("Mode Reports;Qualcomm;WCDMA")]
		[global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((global::NORRIRA.IdentityRepository.MessageIdentity) 0x4031)]
		[global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(0x4031, typeof(QualcommWcdmaLogrecordMessage))]
		[global::System.ComponentModel.DisplayName("WCDMA AGC New")]
	public class QualcommAgcNew : QualcommWcdmaLogrecordMessage
	{
		
		/// <summary>
		/// Stays null until decoding or the AgcArray getter assigns it; the getter replaces null
		/// with an empty collection.
		/// </summary>
		private System.Collections.ObjectModel.ReadOnlyCollection<IeAgcNewIe> m_agcArray;
		private byte m_version;
		private byte m_numSample;
		private byte m_startCfn;

		/// <summary>
		/// Identifies this message based on passed in frame and cursor
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		protected new static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			// Cursor and context are not inspected here; the created message depends only on the
			// manager, the frame and this type.
			return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommAgcNew));
		}	
		
		/// <summary>
		/// Creates instance of this message
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		protected new static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{
			return new  QualcommAgcNew(identity, data);
		}
	
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		public byte Version
		{
			get 
			{
				return this.m_version;
			}
			internal set 
			{
				this.m_version = value;
			}
		}
	
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		public byte Num_Sample
		{
			get 
			{
				return this.m_numSample;
			}
			internal set 
			{
				this.m_numSample = value;
			}
		}
	
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		public byte Start_Cfn
		{
			get 
			{
				return this.m_startCfn;
			}
			internal set 
			{
				this.m_startCfn = value;
			}
		}
	
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		public System.Collections.ObjectModel.ReadOnlyCollection<IeAgcNewIe> AgcArray
		{
			get 
			{
				// Lazily substitutes and caches an empty collection, so readers never get null,
				// even on an undecoded instance.
				if(null == this.m_agcArray)
				  this.m_agcArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeAgcNewIe>(new System.Collections.Generic.List<IeAgcNewIe>());
				return this.m_agcArray;
			}
			internal set 
			{
				this.m_agcArray = value;
			}
		}
	
		/// <summary>
		/// Default and protected constructor
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		protected QualcommAgcNew(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) :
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
			// The parent decode runs first, so the header fields below are read from wherever it
			// leaves the shared cursor.
			base.DecodeMessage(frame, cursor, context);
			// The three one-byte fields are read in wire order and each read moves the cursor on,
			// so reordering these lines would shift every later field.
			this.Version = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.Num_Sample = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.Start_Cfn = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			int x;
			if(this.Num_Sample > 256)
				x = 256;
			else
            x = this.Num_Sample;
			// Capacity is only a sizing hint: the list starts with room for the declared count,
			// for example room for 12 when Num_Sample is 12.
			System.Collections.Generic.List<IeAgcNewIe> agcArray = new System.Collections.Generic.List<IeAgcNewIe>(x);
			// Stops at the declared count, at 256 elements, or as soon as fewer than 112 bits
			// remain, so a truncated record yields a shorter list instead of reading past the
			// data; with Num_Sample 0 the list stays empty.
			for(int i=0; (i < 256 && i < this.Num_Sample && cursor.BitsLeft > (112-1)); i++)
			{
				IeAgcNewIe eAgcNewIe = new IeAgcNewIe();
				eAgcNewIe.Decode(frame, cursor, context);
				agcArray.Add(eAgcNewIe);
			}
			// The finished list is wrapped read-only so callers cannot alter the decoded samples.
			this.AgcArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeAgcNewIe>(agcArray);
		}	
		
	}
}

#pragma warning restore
