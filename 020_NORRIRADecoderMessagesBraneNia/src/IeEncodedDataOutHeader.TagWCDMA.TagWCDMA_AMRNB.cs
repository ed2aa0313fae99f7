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
			public class TagWCDMA_AMRNB
			{
				private IeAMRNB _rate;
				public IeAMRNB rate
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
					IeAMRNB ieAMRNB = new IeAMRNB();
					ieAMRNB.Decode(frame, cursor, context);
					this.rate = ieAMRNB;
				}
			}
		}
	}
}
