namespace NORRIRA.Decoder.Messages.Data {
	using System;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.Collections.ObjectModel;
	using NORRIRA.Core;
	using NORRIRA.DataModel;
	using NORRIRA.Business;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.Data;
	
	
	/// <summary>
	///   ie: TCP Option SACK 
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeTCPOptSack {
		
		private ReadOnlyCollection<BlocksElement> m_blocks = null;
		
		private byte m_length;

		/// <summary>
		///   Length
		/// </summary>
		public byte Length {
			get {
				return this.m_length;
			}
			internal set {
				this.m_length = value;
			}
		}

		/// <summary>
		///   Blocks
		/// </summary>
		public ReadOnlyCollection<BlocksElement> Blocks {
			get {
				if ((this.m_blocks == null)) {
					this.m_blocks = new ReadOnlyCollection<IeTCPOptSack.BlocksElement>(new List<BlocksElement>());
				}
				return this.m_blocks;
			}
			internal set {
				this.m_blocks = value;
			}
		}

		/// <summary>
		/// Decodes the current instance of this object
		/// </summary>
		/// <param name="frame">The frame containing the data to decode</param>
		/// <param name="cursor">The cursor indicating the current decoding position</param>
		/// <param name="context">The context used in this decoding session</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			List<BlocksElement> blocks = new List<BlocksElement>((8 * 5));
			int arrayIndex1 = 0;
			while (((cursor.BitsLeft >= 64) 
						&& (arrayIndex1 < (8 * 5)))) {
				BlocksElement blocksElement = new BlocksElement();
				blocksElement.Decode(frame, cursor, context);
				blocks.Add(blocksElement);
				arrayIndex1 = (arrayIndex1 + 1);
			}
			this.Blocks = new ReadOnlyCollection<IeTCPOptSack.BlocksElement>(blocks);
		}
		
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class BlocksElement {
			
			private uint m_leftBlock;
			
			private uint m_rightBlock;

			/// <summary>
			///   Left Block
			/// </summary>
			public uint LeftBlock {
				get {
					return this.m_leftBlock;
				}
				internal set {
					this.m_leftBlock = value;
				}
			}

			/// <summary>
			///   Right Block
			/// </summary>
			public uint RightBlock {
				get {
					return this.m_rightBlock;
				}
				internal set {
					this.m_rightBlock = value;
				}
			}

			/// <summary>
			/// Decodes the current instance of this object
			/// </summary>
			/// <param name="frame">The frame containing the data to decode</param>
			/// <param name="cursor">The cursor indicating the current decoding position</param>
			/// <param name="context">The context used in this decoding session</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
				this.LeftBlock = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
				this.RightBlock = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			}
		}
	}
}
