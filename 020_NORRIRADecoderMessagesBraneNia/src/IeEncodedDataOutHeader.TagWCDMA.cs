using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	public partial class IeEncodedDataOutHeader
	{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public partial class TagWCDMA
		{
			private ushort _codec;
			private ushort _dtx;
			private IeEncodedDataOutHeader.TagWCDMA.TagWCDMA_AMRNB _optionalWCDMA_AMRNB;
			private IeEncodedDataOutHeader.TagWCDMA.TagWCDMA_AMRWB _optionalWCDMA_AMRWB;
			public ushort codec
			{
				get
				{
					return this._codec;
				}
				internal set
				{
					this._codec = value;
				}
			}
			public ushort dtx
			{
				get
				{
					return this._dtx;
				}
				internal set
				{
					this._dtx = value;
				}
			}
			public IeEncodedDataOutHeader.TagWCDMA.TagWCDMA_AMRNB OptionalWCDMA_AMRNB
			{
				get
				{
					return this._optionalWCDMA_AMRNB;
				}
				internal set
				{
					this._optionalWCDMA_AMRNB = value;
				}
			}
			public IeEncodedDataOutHeader.TagWCDMA.TagWCDMA_AMRWB OptionalWCDMA_AMRWB
			{
				get
				{
					return this._optionalWCDMA_AMRWB;
				}
				internal set
				{
					this._optionalWCDMA_AMRWB = value;
				}
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.codec = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				this.dtx = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				if (this.codec == 4)
				{
					IeEncodedDataOutHeader.TagWCDMA.TagWCDMA_AMRNB tagWCDMA_AMRNB = new IeEncodedDataOutHeader.TagWCDMA.TagWCDMA_AMRNB();
					tagWCDMA_AMRNB.Decode(frame, cursor, context);
					this.OptionalWCDMA_AMRNB = tagWCDMA_AMRNB;
					return;
				}
				IeEncodedDataOutHeader.TagWCDMA.TagWCDMA_AMRWB tagWCDMA_AMRWB = new IeEncodedDataOutHeader.TagWCDMA.TagWCDMA_AMRWB();
				tagWCDMA_AMRWB.Decode(frame, cursor, context);
				this.OptionalWCDMA_AMRWB = tagWCDMA_AMRWB;
			}
		}
	}
}
