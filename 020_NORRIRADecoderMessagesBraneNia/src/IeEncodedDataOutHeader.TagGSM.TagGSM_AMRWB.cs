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
			public class TagGSM_AMRWB
			{
				private ushort _dtx;
				private ushort _type;
				private IeAMRWB _rate;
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
				public ushort type
				{
					get
					{
						return this._type;
					}
					internal set
					{
						this._type = value;
					}
				}
				public IeAMRWB rate
				{
					get
					{
						return this._rate;
					}
					internal set
					{
						this._rate = value;
					}
				}
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					this.dtx = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					this.type = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					IeAMRWB ieAMRWB = new IeAMRWB();
					ieAMRWB.Decode(frame, cursor, context);
					this.rate = ieAMRWB;
				}
			}
		}
	}
}
