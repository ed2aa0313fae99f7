/*
 * Decodes a list of up to 64 session entries from a bit stream, with a one-bit flag in front of
 * each entry. Each entry first decodes its mobile group identity through the nested identity type.
 * If a second flag bit is then 1, the entry also reads a one-byte session identity. The same
 * cursor passes through every nested Decode, so entries are read back to back in bit order, and
 * the finished list is exposed read-only.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable(), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMbmsSessionList
	{
		//----------------------------------
		// Components

		private System.Collections.ObjectModel.ReadOnlyCollection<IeMbmsSessionList.SessionListElement> m_sessionList;
		/// <summary>
		/// Never returns null. Before Decode has run, the getter creates, caches and returns an
		/// empty read-only collection.
		/// </summary>
		public System.Collections.ObjectModel.ReadOnlyCollection<IeMbmsSessionList.SessionListElement> SessionList
		{
			get
			{
				if(m_sessionList == null)
					m_sessionList = new System.Collections.ObjectModel.ReadOnlyCollection<IeMbmsSessionList.SessionListElement>(new List<IeMbmsSessionList.SessionListElement>());
				return m_sessionList;
			}
			internal set
			{
				m_sessionList = value;
			}
		}

		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			{
				List<IeMbmsSessionList.SessionListElement> arrayList = new List<IeMbmsSessionList.SessionListElement>(64);
				// Reads a 1 flag bit before each entry and stops at the first 0 bit or after 64
				// entries. Because i < 64 is checked first, no flag bit is read once 64 entries
				// are in. Example: bits 1, entry, 1, entry, 0 give two entries and consume three
				// flag bits.
				for (int i = 0; i < 64 && (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1); ++i)
				{
					IeMbmsSessionList.SessionListElement sessionListElement = new IeMbmsSessionList.SessionListElement();
					sessionListElement.Decode(frame, cursor, context);
					arrayList.Add(sessionListElement);
				}
				SessionList = new System.Collections.ObjectModel.ReadOnlyCollection<IeMbmsSessionList.SessionListElement>(arrayList);
			}
		}
		[Serializable(), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class SessionListElement
		{
			//----------------------------------
			// Components

			public IeTemporaryMobileGroupIdentity temporaryMobileGroupIdentity
			{
				get;
				internal set;
			}
			public IeMbmsSessionList.SessionListElement.TagSESS_ID OptionalSESS_ID
			{
				get;
				internal set;
			}

			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeTemporaryMobileGroupIdentity ieTMGI = new IeTemporaryMobileGroupIdentity();
				ieTMGI.Decode(frame, cursor, context);
				temporaryMobileGroupIdentity = ieTMGI;
				// OptionalSESS_ID is assigned only when this bit is 1. Otherwise it stays null for
				// a new element, and no session byte is read.
				if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
				{
					TagSESS_ID tagSESS_ID = new TagSESS_ID();
					tagSESS_ID.Decode(frame, cursor, context);
					OptionalSESS_ID = tagSESS_ID;
				}
			}
			//----------------------------------
			// Optional Component encapsulations
			[Serializable(), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagSESS_ID
			{
				//----------------------------------
				// Components

				public Byte mbmsSessionIdentity
				{
					get;
					internal set;
				}

				
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					// Reads a whole byte through the byte reader, not through a bit-count read.
					mbmsSessionIdentity = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				}
			}
		}
	}
}
