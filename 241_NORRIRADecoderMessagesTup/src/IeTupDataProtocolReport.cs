using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Tup
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTupDataProtocolReport
	{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagVALID
		{
			private IeTupFrameNumber collectionTime_;

			private ushort Blocksize_;

			private ushort NoOfBlocks_;

			private ushort NoOfBytes_;

			private ushort RetranBlocks_DecodeErrors_;

			public IeTupFrameNumber collectionTime
			{
				[CompilerGenerated]
				get
				{
					return collectionTime_;
				}
				[CompilerGenerated]
				internal set
				{
					collectionTime_ = value;
				}
			}

			public ushort Blocksize
			{
				[CompilerGenerated]
				get
				{
					return Blocksize_;
				}
				[CompilerGenerated]
				internal set
				{
					Blocksize_ = value;
				}
			}

			public ushort NoOfBlocks
			{
				[CompilerGenerated]
				get
				{
					return NoOfBlocks_;
				}
				[CompilerGenerated]
				internal set
				{
					NoOfBlocks_ = value;
				}
			}

			public ushort NoOfBytes
			{
				[CompilerGenerated]
				get
				{
					return NoOfBytes_;
				}
				[CompilerGenerated]
				internal set
				{
					NoOfBytes_ = value;
				}
			}

			public ushort RetranBlocks_DecodeErrors
			{
				[CompilerGenerated]
				get
				{
					return RetranBlocks_DecodeErrors_;
				}
				[CompilerGenerated]
				internal set
				{
					RetranBlocks_DecodeErrors_ = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeTupFrameNumber collectionTime = new IeTupFrameNumber();
				collectionTime.Decode(frame, cursor, context);
				this.collectionTime = collectionTime;
				Blocksize = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				NoOfBlocks = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				NoOfBytes = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				RetranBlocks_DecodeErrors = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			}
		}

		private byte IEI_;

		private byte IESize_;

		private TagVALID OptionalVALID_;

		public byte IEI
		{
			[CompilerGenerated]
			get
			{
				return IEI_;
			}
			[CompilerGenerated]
			internal set
			{
				IEI_ = value;
			}
		}

		public byte IESize
		{
			[CompilerGenerated]
			get
			{
				return IESize_;
			}
			[CompilerGenerated]
			internal set
			{
				IESize_ = value;
			}
		}

		public TagVALID OptionalVALID
		{
			[CompilerGenerated]
			get
			{
				return OptionalVALID_;
			}
			[CompilerGenerated]
			internal set
			{
				OptionalVALID_ = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IEI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			IESize = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.PushBitLimit(IESize * 8);
			try
			{
				if (IESize == 12)
				{
					TagVALID tagVALID = new TagVALID();
					tagVALID.Decode(frame, cursor, context);
					OptionalVALID = tagVALID;
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
	}
}
