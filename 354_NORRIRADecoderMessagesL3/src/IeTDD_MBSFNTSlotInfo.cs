using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTDD_MBSFNTSlotInfo
	{
		public IeTimeslotNumber timeSlotNumber { get; internal set; }
		public IeCellParametersID cellParametersID { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var temp = new IeTimeslotNumber();
			temp.Decode(frame, cursor, context);
			timeSlotNumber = temp;

			var temp0 = new IeCellParametersID();
			temp0.Decode(frame, cursor, context);
			cellParametersID = temp0;
		}
	}
}
