using System;
using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Pctel
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeBlindScanChannelList
	{
		private IeAsn1DerLength _ieLength;
		public IeAsn1DerLength IeLength
		{
			get
			{
				return this._ieLength;
			}
			internal set
			{
				this._ieLength = value;
			}
		}
		
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class BlindScanChannelBlocksElement
		{
			private IeAsn1DerTag _tag;
			public IeAsn1DerTag Tag
			{
				get
				{
					return this._tag;
				}
				internal set
				{
					this._tag = value;
				}
			}
			
			private IeBlindScanChannelBlock _blindScanResultBlock;
			public IeBlindScanChannelBlock BlindScanResultBlock
			{
				get
				{
					return this._blindScanResultBlock;
				}
				internal set
				{
					this._blindScanResultBlock = value;
				}
			}
			
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				var tag = new IeAsn1DerTag();
				tag.Decode(frame, cursor, context);
				 Tag = tag;
				
				var blindScanResultBlock = new IeBlindScanChannelBlock();
				blindScanResultBlock.Decode(frame, cursor, context);
				 BlindScanResultBlock = blindScanResultBlock;
				
			}
			
			
			public BlindScanChannelBlocksElement()
			{
			}
		}
		
		
		private System.Collections.ObjectModel.ReadOnlyCollection<BlindScanChannelBlocksElement> m_blindScanChannelBlocks;
		public System.Collections.ObjectModel.ReadOnlyCollection<BlindScanChannelBlocksElement> BlindScanChannelBlocks
		{
			get
			{
				if(m_blindScanChannelBlocks == null)
					m_blindScanChannelBlocks = new System.Collections.ObjectModel.ReadOnlyCollection<BlindScanChannelBlocksElement>(new List<BlindScanChannelBlocksElement>());
				
				return m_blindScanChannelBlocks;
			}
			internal set
			{
				m_blindScanChannelBlocks = value;
			}
		}
		
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var ieLength = new IeAsn1DerLength();
			ieLength.Decode(frame, cursor, context);
			 IeLength = ieLength;
			
			cursor.PushBitLimit((int)IeLength.Value * 8);
			
			try
			{
				var blindScanChannelBlocks = new List<BlindScanChannelBlocksElement>();
				while(cursor.BitsLeft > 0)
				{
					var blindScanChannelBlocksElement = new BlindScanChannelBlocksElement();
					blindScanChannelBlocksElement.Decode(frame, cursor, context);
					blindScanChannelBlocks.Add(blindScanChannelBlocksElement);
				}
				 BlindScanChannelBlocks = new System.Collections.ObjectModel.ReadOnlyCollection<BlindScanChannelBlocksElement>(blindScanChannelBlocks);
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
		
		
		public IeBlindScanChannelList()
		{
		}
	}
}
