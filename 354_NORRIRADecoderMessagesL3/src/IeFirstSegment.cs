using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeFirstSegment
	{
		/// <summary>
		/// Gets a field of an IE of the enumerated type (enumerated type SIB_Type)
		/// </summary>
		public SIB_Type sib_Type { get; internal set; }

		/// <summary>
		/// Gets a field of an IE of the default type
		/// </summary>
		public IeSegCount seg_Count { get; internal set; }

		/// <summary>
		/// Gets a field of an IE of the default type
		/// </summary>
		public IeSIB_Data_fixed sib_Data_fixed { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			int sib_Type = ( int ) ( DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 5 ) );
			// [Type 1 length: 5 (8 Bits/Byte)]
			this.sib_Type = ( SIB_Type ) sib_Type;
			IeSegCount seg_Count = new IeSegCount();
			// [IE: seg-Count]
			seg_Count.Decode( frame, cursor, context );
			this.seg_Count = seg_Count;
			IeSIB_Data_fixed sib_Data_fixed = new IeSIB_Data_fixed();
			// [IE: sib-Data-fixed]
			sib_Data_fixed.Decode( frame, cursor, context );
			this.sib_Data_fixed = sib_Data_fixed;
		}
	}
}
