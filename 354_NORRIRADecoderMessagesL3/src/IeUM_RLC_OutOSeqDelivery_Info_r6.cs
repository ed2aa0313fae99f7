using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeUM_RLC_OutOSeqDelivery_Info_r6
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}
		public TimerOSD_r6? Optionaltimer_OSD {get; internal set;}
		public WindowSizeOSD_r6 windowSize_OSD {get; internal set;}
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			IeAsn1OptionalBitmap _tmp_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			_tmp_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = _tmp_BitmapOfOptionalFlags;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				int _tmp_timer_OSD = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				Optionaltimer_OSD = (TimerOSD_r6)_tmp_timer_OSD;
			}
			int _tmp_windowSize_OSD = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			windowSize_OSD = (WindowSizeOSD_r6)_tmp_windowSize_OSD;
		}
	}
}
