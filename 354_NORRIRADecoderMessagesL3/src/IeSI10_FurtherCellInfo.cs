using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
	[global::System.Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeSI10_FurtherCellInfo
	{
		public IeSI10_LaDifferent OptionallaDifferent
		{
			get; internal set;
		}

		public byte ms_txpwr_max_cch
		{
			get; internal set;
		}

		public byte rxlev_access_min
		{
			get; internal set;
		}

		public byte cell_reselect_offset
		{
			get; internal set;
		}

		public byte temporary_offset
		{
			get; internal set;
		}

		public byte penalty_time
		{
			get; internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
{
IeSI10_LaDifferent IeSI10_LaDifferent;
IeSI10_LaDifferent = new IeSI10_LaDifferent();
IeSI10_LaDifferent.Decode(frame, cursor, context);
OptionallaDifferent = IeSI10_LaDifferent;
}
ms_txpwr_max_cch = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
rxlev_access_min = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
cell_reselect_offset = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
temporary_offset = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
penalty_time = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
		}
	}
}
