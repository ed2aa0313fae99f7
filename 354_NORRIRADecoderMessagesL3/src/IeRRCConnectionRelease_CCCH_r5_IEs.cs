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
public class IeRRCConnectionRelease_CCCH_r5_IEs
{

	public IeRRCConnectionRelease_CCCH_r4_IEs containedType { get; internal set; }

	/// <summary>
	/// Decode
	/// </summary>
	/// <param name="frame">DataFrame</param>
	/// <param name="cursor">DataCursor</param>
	/// <param name="context">DecoderContext</param>
	public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
	{
		IeRRCConnectionRelease_CCCH_r4_IEs tempcontainedType;
		tempcontainedType = new IeRRCConnectionRelease_CCCH_r4_IEs();
		tempcontainedType.Decode(frame, cursor, context);
		containedType = tempcontainedType;
	}
}
}
