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
	public class IeSI10_DiffCellPars
	{
		public byte cellBarred
		{
			get; internal set;
		}

		public TagH OptionalH
		{
			get; internal set;
		}

		public IeSI10_FurtherDiffCellInfo OptionalfurtherDiffCellInfo
		{
			get; internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
cellBarred = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
{
TagH tagH;
tagH = new TagH();
tagH.Decode(frame, cursor, context);
OptionalH = tagH;
}
else
{
IeSI10_FurtherDiffCellInfo IeSI10_FurtherDiffCellInfo;
IeSI10_FurtherDiffCellInfo = new IeSI10_FurtherDiffCellInfo();
IeSI10_FurtherDiffCellInfo.Decode(frame, cursor, context);
OptionalfurtherDiffCellInfo = IeSI10_FurtherDiffCellInfo;
}
		}

		[global::System.Serializable()]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagH
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
	}
}
