using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	public partial class IeEncodedDataOutHeader
	{
		public partial class TagGSM
		{
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagGSM_DEF
			{
				private ushort _dtx;
				private ushort _SP;
				private ushort _VAD;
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
				public ushort SP
				{
					get
					{
						return this._SP;
					}
					internal set
					{
						this._SP = value;
					}
				}
				public ushort VAD
				{
					get
					{
						return this._VAD;
					}
					internal set
					{
						this._VAD = value;
					}
				}
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					this.dtx = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					this.SP = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					this.VAD = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				}
			}
		}
	}
}
