using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	public partial class IeEncodedDataOutHeader
	{
		public partial class TagWCDMA
		{
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagWCDMA_AMRWB
			{
				private IeAMRWB _rate;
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
					IeAMRWB ieAMRWB = new IeAMRWB();
					ieAMRWB.Decode(frame, cursor, context);
					this.rate = ieAMRWB;
				}
			}
		}
	}
}
