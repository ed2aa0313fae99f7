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
	public class IeUE_InternalReportCriteria
	{
		public byte _choice_2 { get; internal set; }
		public IeUE_InternalReportingCriteria Optionalue_InternalReportingCriteria { get; internal set; }
		public IePeriodicalReportingCriteria OptionalperiodicalReportingCriteria { get; internal set; }
		
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagnoReporting
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
		public TagnoReporting OptionalnoReporting { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			switch(_choice_2)
			{
				case 0:
				{
					var temp = new IeUE_InternalReportingCriteria();
					temp.Decode(frame, cursor, context);
					Optionalue_InternalReportingCriteria = temp;
				}
				break;
				
				case 1:
				{
					var temp = new IePeriodicalReportingCriteria();
					temp.Decode(frame, cursor, context);
					OptionalperiodicalReportingCriteria = temp;
				}
				break;
				
				case 2:
				{
					var temp = new TagnoReporting();
					temp.Decode(frame, cursor, context);
					OptionalnoReporting = temp;
				}
				break;
				
			}
		}
	}
}
