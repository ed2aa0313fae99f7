using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeRaInfo
	{
		ushort _Sfn;
		ushort _SubFn;
		byte _RaPeriod;
		byte _RaType;
		byte _RaPreamble;
		byte _PblPwrStep;
		short _CurrPreamblePower;
		short _InitPreamblePower;
		byte _CurrPreambleTxNum;

		public ushort Sfn {
			get { return _Sfn; }
			internal set { _Sfn = value; }
		}

		public ushort SubFn {
			get { return _SubFn; }
			internal set { _SubFn = value; }
		}

		public byte RaPeriod {
			get { return _RaPeriod; }
			internal set { _RaPeriod = value; }
		}

		public byte RaType {
			get { return _RaType; }
			internal set { _RaType = value; }
		}

		public byte RaPreamble {
			get { return _RaPreamble; }
			internal set { _RaPreamble = value; }
		}

		public byte PblPwrStep {
			get { return _PblPwrStep; }
			internal set { _PblPwrStep = value; }
		}

		public short CurrPreamblePower {
			get { return _CurrPreamblePower; }
			internal set { _CurrPreamblePower = value; }
		}

		public short InitPreamblePower {
			get { return _InitPreamblePower; }
			internal set { _InitPreamblePower = value; }
		}

		public byte CurrPreambleTxNum {
			get { return _CurrPreambleTxNum; }
			internal set { _CurrPreambleTxNum = value; }
		}


		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//STARTCODE
			Sfn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if (Sfn > 1023) {
				
				context.AddRangeFaultWarning(
					"sfn", Sfn,
					"must be 0..1023", cursor.BitPosition - 16, cursor.BitPosition - 1
				);
			}
			SubFn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if (SubFn > 9) {
				
				context.AddRangeFaultWarning(
					"subfn", SubFn,
					"must be 0..9", cursor.BitPosition - 16, cursor.BitPosition - 1
				);
			}
			RaPeriod = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			RaType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			RaPreamble = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			PblPwrStep = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			CurrPreamblePower = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			if (CurrPreamblePower < -120 || CurrPreamblePower > -50) {
				
				context.AddRangeFaultWarning(
					"raCurPreamblePwr", CurrPreamblePower,
					"must be -120..-50", cursor.BitPosition - 16, cursor.BitPosition - 1
				);
			}
			InitPreamblePower = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			if (InitPreamblePower < -120 || InitPreamblePower > -50) {
				
				context.AddRangeFaultWarning(
					"raInitPreamblePwr", InitPreamblePower,
					"must be -120..-50", cursor.BitPosition - 16, cursor.BitPosition - 1
				);
			}
			CurrPreambleTxNum = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.Move(24); // spare
			//ENDCODE
		}
	}
}
