using System;using System.Collections.Generic;using System.ComponentModel;using System.Linq;using System.Reflection;using System.Text;using NORRIRA.DataModel;using NORRIRA.Decoder.Framework;using NORRIRA.Decoder.Messages.L3;using NORRIRA.Decoder.Messages.SharedUtility;using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.L3
{ /// <summary>CSG Cells Reporting Description</summary>
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeCsgCellsReportingDescription
{
	public TagUtranCsgCellsReportingDescription OptionalUtranCsgCellsReportingDescription { get; internal set; }
	public TagEutranCsgCellsReportingDescription OptionalEutranCsgCellsReportingDescription { get; internal set; }
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				var o = new TagUtranCsgCellsReportingDescription(); o.Decode(frame, cursor, context); OptionalUtranCsgCellsReportingDescription = o;
		}
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				var o = new TagEutranCsgCellsReportingDescription(); o.Decode(frame, cursor, context); OptionalEutranCsgCellsReportingDescription = o;
		}
	}
	/// <summary>UTRAN CSG Cells Reporting Description</summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class TagUtranCsgCellsReportingDescription
	{
		public byte? OptionalUTRAN_CSG_FDD_REPORTING_THRESHOLD { get; internal set; }
		public byte? OptionalUTRAN_CSG_FDD_REPORTING_THRESHOLD_2 { get; internal set; }
		public byte? OptionalUTRAN_CSG_TDD_REPORTING_THRESHOLD { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
				if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
				{
					OptionalUTRAN_CSG_FDD_REPORTING_THRESHOLD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
					OptionalUTRAN_CSG_FDD_REPORTING_THRESHOLD_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
			}
				if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
				{ OptionalUTRAN_CSG_TDD_REPORTING_THRESHOLD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3); }
		}
	}
	/// <summary>EUTRAN CSG Cells Reporting Description</summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class TagEutranCsgCellsReportingDescription
	{
		public byte? OptionalEUTRAN_CSG_FDD_REPORTING_THRESHOLD { get; internal set; }
		public byte? OptionalEUTRAN_CSG_FDD_REPORTING_THRESHOLD_2 { get; internal set; }
		public byte? OptionalEUTRAN_CSG_TDD_REPORTING_THRESHOLD { get; internal set; }
		public byte? OptionalEUTRAN_CSG_TDD_REPORTING_THRESHOLD_2 { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
				if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
				{
					OptionalEUTRAN_CSG_FDD_REPORTING_THRESHOLD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
					OptionalEUTRAN_CSG_FDD_REPORTING_THRESHOLD_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
			}
				if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
				{
					OptionalEUTRAN_CSG_TDD_REPORTING_THRESHOLD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
					OptionalEUTRAN_CSG_TDD_REPORTING_THRESHOLD_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
			}
		}
	}
}
}
