using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeIdleIntervalMeasCapabEUTRA
	{
		public IeRadioFrequencyBandEUTRA radioFrequencyBandEUTRA {get; internal set;}
		public byte idleInterval {get; internal set;}
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			IeRadioFrequencyBandEUTRA _tmp_radioFrequencyBandEUTRA = new IeRadioFrequencyBandEUTRA();
			_tmp_radioFrequencyBandEUTRA.Decode(frame, cursor, context);
			radioFrequencyBandEUTRA = _tmp_radioFrequencyBandEUTRA;
			idleInterval = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		}
	}
}
