using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeMeasurement_Feedback_Info_r7
	{
		// Names of the values of _choice_2 (ASN.1 order) that 155's text formatter compares it with.
		public static class _Choice_2 { public const byte fdd = 0, tdd = 1; }
		public byte _choice_2 {get; internal set;}
		public Tagfdd Optionalfdd {get; internal set;}
		public Tagtdd Optionaltdd {get; internal set;}
		
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class Tagfdd
		{
			public IeMeasurementPowerOffset measurementPowerOffset {get; internal set;}
			public Feedback_cycle_r7 feedback_cycle {get; internal set;}
			public IeCQI_RepetitionFactor cqi_RepetitionFactor {get; internal set;}
			public IeDeltaCQI deltaCQI {get; internal set;}
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				IeMeasurementPowerOffset _tmp_measurementPowerOffset = new IeMeasurementPowerOffset();
				_tmp_measurementPowerOffset.Decode(frame, cursor, context);
				measurementPowerOffset = _tmp_measurementPowerOffset;
				int _tmp_feedback_cycle = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				feedback_cycle = (Feedback_cycle_r7)_tmp_feedback_cycle;
				IeCQI_RepetitionFactor _tmp_cqi_RepetitionFactor = new IeCQI_RepetitionFactor();
				_tmp_cqi_RepetitionFactor.Decode(frame, cursor, context);
				cqi_RepetitionFactor = _tmp_cqi_RepetitionFactor;
				IeDeltaCQI _tmp_deltaCQI = new IeDeltaCQI();
				_tmp_deltaCQI.Decode(frame, cursor, context);
				deltaCQI = _tmp_deltaCQI;
			}
		}
		
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class Tagtdd
		{
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
			}
		}
		
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			_choice_2 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch (_choice_2)
			{
				case (byte)0:
				{
					Tagfdd _tmp_fdd = new Tagfdd();
					_tmp_fdd.Decode(frame, cursor, context);
					Optionalfdd = _tmp_fdd;
					break;
				}
				case (byte)1:
				{
					Tagtdd _tmp_tdd = new Tagtdd();
					_tmp_tdd.Decode(frame, cursor, context);
					Optionaltdd = _tmp_tdd;
					break;
				}
			}
		}
	}
}
