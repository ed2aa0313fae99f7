using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeIntraFreqEvent_r4 
	{
		// Names of the values of _choice_2 (ASN.1 order) that 155's text formatter casts to a number.
		public const byte e1a = 0, e1b = 1, e1c = 2, e1d = 3, e1e = 4, e1f = 5, e1g = 6, e1h = 7, e1i = 8;
		public byte _choice_2
		{
			get; internal set;
		}
		public IeEvent1a_r4 Optionale1a
		{
			get; internal set;
		}
		public IeEvent1b_r4 Optionale1b
		{
			get; internal set;
		}
		public IeEvent1c Optionale1c
		{
			get; internal set;
		}
		public IeIntraFreqEvent_r4.Tage1d Optionale1d
		{
			get; internal set;
		}
		public IeEvent1e Optionale1e
		{
			get; internal set;
		}
		public IeEvent1f Optionale1f
		{
			get; internal set;
		}
		public IeIntraFreqEvent_r4.Tage1g Optionale1g
		{
			get; internal set;
		}
		public IeThresholdUsedFrequency Optionale1h
		{
			get; internal set;
		}
		public IeThresholdUsedFrequency Optionale1i
		{
			get; internal set;
		}
		public void Decode (NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			_choice_2 = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
			if (_choice_2 == 0)
			{
				IeEvent1a_r4 _Optionale1a = new IeEvent1a_r4();
				_Optionale1a.Decode(frame, cursor, context);
				Optionale1a = _Optionale1a;
			}
			if (_choice_2 == 1)
			{
				IeEvent1b_r4 _Optionale1b = new IeEvent1b_r4();
				_Optionale1b.Decode(frame, cursor, context);
				Optionale1b = _Optionale1b;
			}
			if (_choice_2 == 2)
			{
				IeEvent1c _Optionale1c = new IeEvent1c();
				_Optionale1c.Decode(frame, cursor, context);
				Optionale1c = _Optionale1c;
			}
			if (_choice_2 == 3)
			{
				IeIntraFreqEvent_r4.Tage1d _Optionale1d = new IeIntraFreqEvent_r4.Tage1d();
				_Optionale1d.Decode(frame, cursor, context);
				Optionale1d = _Optionale1d;
			}
			if (_choice_2 == 4)
			{
				IeEvent1e _Optionale1e = new IeEvent1e();
				_Optionale1e.Decode(frame, cursor, context);
				Optionale1e = _Optionale1e;
			}
			if (_choice_2 == 5)
			{
				IeEvent1f _Optionale1f = new IeEvent1f();
				_Optionale1f.Decode(frame, cursor, context);
				Optionale1f = _Optionale1f;
			}
			if (_choice_2 == 6)
			{
				IeIntraFreqEvent_r4.Tage1g _Optionale1g = new IeIntraFreqEvent_r4.Tage1g();
				_Optionale1g.Decode(frame, cursor, context);
				Optionale1g = _Optionale1g;
			}
			if (_choice_2 == 7)
			{
				IeThresholdUsedFrequency _Optionale1h = new IeThresholdUsedFrequency();
				_Optionale1h.Decode(frame, cursor, context);
				Optionale1h = _Optionale1h;
			}
			if (_choice_2 == 8)
			{
				IeThresholdUsedFrequency _Optionale1i = new IeThresholdUsedFrequency();
				_Optionale1i.Decode(frame, cursor, context);
				Optionale1i = _Optionale1i;
			}
		}
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tage1d 
		{
			public void Decode (NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
			{
			}
		}
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tage1g 
		{
			public void Decode (NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
			{
			}
		}
	}
}
