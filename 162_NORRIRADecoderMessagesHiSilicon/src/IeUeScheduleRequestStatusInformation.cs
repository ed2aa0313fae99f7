using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeUeScheduleRequestStatusInformation
	{
		ushort _Sfn;
		ushort _SubFn;
		SrStatus _SrStatus;
		
		public ushort Sfn {
			get { return _Sfn; }
			internal set { _Sfn = value; }
		}

		public ushort SubFn {
			get { return _SubFn; }
			internal set { _SubFn = value; }
		}

		public SrStatus SrStatus {
			get { return _SrStatus; }
			internal set { _SrStatus = value; }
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
			var status = (SrStatus)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
			this.SrStatus = status;
			//ENDCODE
		}
	}
}
