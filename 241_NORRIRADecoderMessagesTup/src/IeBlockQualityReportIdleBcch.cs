/*
 * Decodes an idle BCCH block quality report made of ten one-bit flags, read inside a 16-bit limit,
 * and an optional list of per-block details. Decode pushes the limit, reads the flags, and pops
 * the limit in a finally block before testing whether bits remain. If any remain, TagBLOCK_INFO
 * reads up to ten entries of one BFI bit plus seven error-count bits each.
 */
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System;


using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Tup
{
	/// <summary>
	/// Class containing decoding methods for the IeBlockQualityReportIdleBcch message
	/// </summary>
	[Serializable,GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public class IeBlockQualityReportIdleBcch
	{
#region Members
		private ReadOnlyCollection<byte> m_includedBlocks;
		/// <summary>
		/// Stays null when no bits follow the flag group, so callers must test it before use.
		/// </summary>
		private TagBLOCK_INFO m_optionalBLOCK_INFO;
#endregion
#region Properties
		/// <summary>
		/// IncludedBlocks, Octets: 1
		/// </summary>
		public ReadOnlyCollection<byte> IncludedBlocks
		{
			get
			{
				// Replaces null with an empty read-only list, so readers never see null; later
				// calls return that same instance.
				if(null == m_includedBlocks)
				{
					m_includedBlocks = new ReadOnlyCollection<byte>(new List<byte>()); 
				}
				return m_includedBlocks;
			}
			internal set
			{
				m_includedBlocks = value;
			}
		}
		/// <summary>
		/// OptionalBLOCK_INFO
		/// </summary>
		public TagBLOCK_INFO OptionalBLOCK_INFO
		{
			get
			{
				return m_optionalBLOCK_INFO;
			}
			internal set
			{
				 m_optionalBLOCK_INFO = value; 
			}
		}
#endregion
		/// <summary>
		/// Decoding IeBlockQualityReportIdleBcch
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// The 16-bit limit bounds the ten one-bit flag reads. Popping it in finally removes it
			// even if a read throws, so no stray limit is left on the caller's cursor.
			cursor.PushBitLimit(16);
			try
			{
				List<byte> includedBlocksListTmp = new List<byte>(10);
				for(int i=0; i<10; i++)
				{
					// Each flag is one bit cast to a byte, so every entry is 0 or 1.
					includedBlocksListTmp.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
				}
				IncludedBlocks = new ReadOnlyCollection<byte>(includedBlocksListTmp);
			}
			finally
			{
				cursor.PopBitLimit();
			}
			// This runs after the limit is popped, so it reflects the rest of the frame rather
			// than the flag window.
			if(cursor.BitsLeft > 0)
			{
				TagBLOCK_INFO optionalBLOCK_INFOTmp = new TagBLOCK_INFO();
				optionalBLOCK_INFOTmp.Decode(frame, cursor, context);
				OptionalBLOCK_INFO = optionalBLOCK_INFOTmp;
			}
		}
		/// <summary>
		/// This class contains decoding methods for the TagBLOCK_INFO container
		/// </summary>
		[Serializable,GeneratedCode("EMPSL","2.0 (C#.NET)")]
		public class TagBLOCK_INFO
		{
#region Members
			private ReadOnlyCollection<BlockInfoElement> m_blockInfo;

#endregion
#region Properties
			/// <summary>
			/// BlockInfo, Octets: 1..(0x0A = 10)
			/// </summary>
			public ReadOnlyCollection<BlockInfoElement> BlockInfo	
			{
				get
				{
					if(null == m_blockInfo)
					{
						m_blockInfo = new ReadOnlyCollection<BlockInfoElement>(new List<BlockInfoElement>()); 
					}
					return m_blockInfo;
				}
				internal set
				{
					 m_blockInfo = value; 
				}
			}
#endregion
			/// <summary>
			/// Decoding TagBLOCK_INFO
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				List<BlockInfoElement> blockInfoListTmp = new List<BlockInfoElement>(10);
				// The loop stops after ten entries or when no bits remain. With 24 bits left and 1
				// + 7 bits per element, it reads three entries.
				for(int i=0; i<10 && cursor.BitsLeft > 0; i++)
				{
					BlockInfoElement msgBlockInfoElement = new  BlockInfoElement();
					msgBlockInfoElement.Decode(frame, cursor, context);
					blockInfoListTmp.Add(msgBlockInfoElement);
				}
				BlockInfo = new ReadOnlyCollection<BlockInfoElement>(blockInfoListTmp);
			}
			/// <summary>
			/// This class contains decoding methods for the BlockInfoElement container
			/// </summary>
			[Serializable,GeneratedCode("EMPSL","2.0 (C#.NET)")]
			public class BlockInfoElement
			{
#region Members
				private byte m_bfi;
				private byte m_nofBitErrorsInBlock;

#endregion
#region Properties
				/// <summary>
				/// BFI, Octets: 1..(0x01 = 1)
				/// </summary>
				public byte BFI
				{
					get
					{
						return m_bfi;
					}
					internal set
					{
						 m_bfi = value; 
					}
				}
				/// <summary>
				/// NofBitErrorsInBlock
				/// </summary>
				public byte NofBitErrorsInBlock
				{
					get
					{
						return m_nofBitErrorsInBlock;
					}
					internal set
					{
						  m_nofBitErrorsInBlock = value; 
					}
				}
#endregion
				/// <summary>
				/// Decoding BlockInfoElement
				/// </summary>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					BFI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					// Seven bits allow error counts from 0 to 127.
					NofBitErrorsInBlock = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
				}
			}
		}
	}
}
