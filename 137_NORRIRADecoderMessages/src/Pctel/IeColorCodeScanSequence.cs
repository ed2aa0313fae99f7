using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pctel
{
	///Class
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeColorCodeScanSequence
	{
	///LocalVariables
		private IeAsn1DerLength m_ieLength;

		private ReadOnlyCollection<BlocksElement> m_blocks;

	///Properties
		public IeAsn1DerLength IeLength
		{
			get
			{
				return m_ieLength;
			}
			
			internal set
			{
				m_ieLength = value;
			}
		}

		public ReadOnlyCollection<BlocksElement> Blocks
		{
			get
			{
				if(m_blocks == null)
				{
					m_blocks = new ReadOnlyCollection<BlocksElement>(new List<BlocksElement>());
				}
				return m_blocks;
			}
			
			internal set
			{
				m_blocks = value;
			}
		}

	///Methods
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeLength = new IeAsn1DerLength();
			IeLength.Decode(frame, cursor, context);
			cursor.PushBitLimit((int)IeLength.Value * 8);
			
			try
			{
				var localBlocks = new List<BlocksElement>();
				
				while(cursor.BitsLeft > 0)
				{
				// Decode BlocksElement
				var localBlocksLocal = new BlocksElement();
				localBlocksLocal.Decode(frame, cursor, context);
				localBlocks.Add(localBlocksLocal);
				}
				Blocks = new ReadOnlyCollection<BlocksElement>(localBlocks);
			}
			finally
			{
				cursor.PopBitLimit();
			}
			
		}
		
	///NestedTypes
		///Class
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class BlocksElement
		{
		///LocalVariables
			private IeAsn1DerTag m_tag;

			private IeColorCodeChannelBlock m_block;

		///Properties
			public IeAsn1DerTag Tag
			{
				get
				{
					return m_tag;
				}
				
				internal set
				{
					m_tag = value;
				}
			}

			public IeColorCodeChannelBlock Block
			{
				get
				{
					return m_block;
				}
				
				internal set
				{
					m_block = value;
				}
			}

		///Methods
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				Tag = new IeAsn1DerTag(); Tag.Decode(frame, cursor, context);
				{var localBlock = new IeColorCodeChannelBlock(); localBlock.Decode(frame, cursor, context); Block = localBlock;}
			}
			
		}
		
	}
	
}
