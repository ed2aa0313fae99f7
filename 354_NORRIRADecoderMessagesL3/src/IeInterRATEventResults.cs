using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Messages.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Serializable]
	public class IeInterRATEventResults
	{
		public EventIDInterRAT eventID { get; internal set; }
		public IeCellToReportList cellToReportList { get; internal set; }
		
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			var eventIDTemp = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			this.eventID = (EventIDInterRAT) eventIDTemp;
			var cellToReportListTempValue = new IeCellToReportList();
			cellToReportListTempValue.Decode(frame, cursor, context);
			cellToReportList = cellToReportListTempValue;
		}
		
	} // End of class IeInterRATEventResults
	
} // End of namespace NORRIRA.Decoder.Messages.L3
