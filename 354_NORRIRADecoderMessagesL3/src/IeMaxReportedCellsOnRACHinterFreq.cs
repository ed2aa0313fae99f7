using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
#region Designer
namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMaxReportedCellsOnRACHinterFreq
	{
		#region Public Properties
		public byte MaxReportedCellsOnRACHinterFreq{get; internal set;}
		#endregion
		#region Public Methods
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.MaxReportedCellsOnRACHinterFreq = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)+1);
		}
		#endregion
	}
}
#endregion
