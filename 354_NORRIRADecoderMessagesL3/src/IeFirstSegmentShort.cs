#region [ System Usings ]
using System;
using System.CodeDom.Compiler;
using System.Text;
#endregion

#region [ Framework Usings ]
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
#endregion



namespace NORRIRA.Decoder.Messages.L3
{
[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeFirstSegmentShort
{

	public SIB_Type sib_Type { get; internal set; }

	public IeSegCount seg_Count { get; internal set; }

	public IeSIB_Data_variable sib_Data_variable { get; internal set; }

	/// <summary>
	/// Decode
	/// </summary>
	/// <param name="frame">DataFrame</param>
	/// <param name="cursor">DataCursor</param>
	/// <param name="context">DecoderContext</param>
	public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
	{

		uint sib_TypeIndex = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
		sib_Type = (SIB_Type)sib_TypeIndex;

		IeSegCount temp_seg_Count;
		temp_seg_Count = new IeSegCount();
		temp_seg_Count.Decode(frame, cursor, context);
		seg_Count = temp_seg_Count;

		IeSIB_Data_variable temp_sib_Data_variable;
		temp_sib_Data_variable = new IeSIB_Data_variable();
		temp_sib_Data_variable.Decode(frame, cursor, context);
		sib_Data_variable = temp_sib_Data_variable;
	}

}
}
