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
		public class TagVIDEO
		{
			private ushort _codec;
			private ushort _dtx;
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
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.codec = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				this.dtx = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			}
		}
	}
}
