using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePowerControlPowerContents
	{
		private IeHiSiliconFloat_32bit rxPowerAnt1Value;

		private IeHiSiliconFloat_32bit rxPowerAnt2Value;

		public IeHiSiliconFloat_32bit RxPowerAnt1Value
		{
			get
			{
				return rxPowerAnt1Value;
			}
			internal set
			{
				rxPowerAnt1Value = value;
			}
		}

		public IeHiSiliconFloat_32bit RxPowerAnt2Value
		{
			get
			{
				return rxPowerAnt2Value;
			}
			internal set
			{
				rxPowerAnt2Value = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeHiSiliconFloat_32bit ant1 = new IeHiSiliconFloat_32bit();
			ant1.Decode(frame, cursor, context);
			RxPowerAnt1Value = ant1;
			IeHiSiliconFloat_32bit ant2 = new IeHiSiliconFloat_32bit();
			ant2.Decode(frame, cursor, context);
			RxPowerAnt2Value = ant2;
		}
	}
}
