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
		public partial class TagGSM
		{
			private ushort _codec;
			private IeEncodedDataOutHeader.TagGSM.TagGSM_AMRNB _optionalGSM_AMRNB;
			private IeEncodedDataOutHeader.TagGSM.TagGSM_AMRWB _optionalGSM_AMRWB;
			private IeEncodedDataOutHeader.TagGSM.TagGSM_DEF _optionalGSM_DEF;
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
			public IeEncodedDataOutHeader.TagGSM.TagGSM_AMRNB OptionalGSM_AMRNB
			{
				get
				{
					return this._optionalGSM_AMRNB;
				}
				internal set
				{
					this._optionalGSM_AMRNB = value;
				}
			}
			public IeEncodedDataOutHeader.TagGSM.TagGSM_AMRWB OptionalGSM_AMRWB
			{
				get
				{
					return this._optionalGSM_AMRWB;
				}
				internal set
				{
					this._optionalGSM_AMRWB = value;
				}
			}
			public IeEncodedDataOutHeader.TagGSM.TagGSM_DEF OptionalGSM_DEF
			{
				get
				{
					return this._optionalGSM_DEF;
				}
				internal set
				{
					this._optionalGSM_DEF = value;
				}
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.codec = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				switch ((int)this.codec)
				{
				case 4:
				{
					IeEncodedDataOutHeader.TagGSM.TagGSM_AMRNB tagGSM_AMRNB = new IeEncodedDataOutHeader.TagGSM.TagGSM_AMRNB();
					tagGSM_AMRNB.Decode(frame, cursor, context);
					this.OptionalGSM_AMRNB = tagGSM_AMRNB;
					return;
				}
				case 5:
				{
					IeEncodedDataOutHeader.TagGSM.TagGSM_AMRWB tagGSM_AMRWB = new IeEncodedDataOutHeader.TagGSM.TagGSM_AMRWB();
					tagGSM_AMRWB.Decode(frame, cursor, context);
					this.OptionalGSM_AMRWB = tagGSM_AMRWB;
					return;
				}
				default:
				{
					IeEncodedDataOutHeader.TagGSM.TagGSM_DEF tagGSM_DEF = new IeEncodedDataOutHeader.TagGSM.TagGSM_DEF();
					tagGSM_DEF.Decode(frame, cursor, context);
					this.OptionalGSM_DEF = tagGSM_DEF;
					return;
				}
				}
			}
		}
	}
}
