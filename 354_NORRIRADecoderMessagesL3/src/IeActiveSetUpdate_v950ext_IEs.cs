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
public class IeActiveSetUpdate_v950ext_IEs
{
	/// <summary>
	/// Gets or sets BitmapOfOptionalFlags
	/// </summary>
	public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

	public IeSecondaryCellMIMOparametersFDD_v950ext OptionalsecondaryCellMimoParameters { get; internal set; }

	public IeRL_AdditionInformationList_v950ext Optionalrl_AdditionInformationList { get; internal set; }

	/// <summary>
	/// Decode
	/// </summary>
	/// <param name="frame">DataFrame</param>
	/// <param name="cursor">DataCursor</param>
	/// <param name="context">DecoderContext</param>
	public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
	{
		NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap tempBitmapOfOptionalFlags;

		tempBitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
		tempBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
		this.BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;

		IeSecondaryCellMIMOparametersFDD_v950ext tempOptionalsecondaryCellMimoParameters;
		if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
		{

			tempOptionalsecondaryCellMimoParameters = new IeSecondaryCellMIMOparametersFDD_v950ext();
			tempOptionalsecondaryCellMimoParameters.Decode(frame, cursor, context);
			OptionalsecondaryCellMimoParameters = tempOptionalsecondaryCellMimoParameters;
		}

		IeRL_AdditionInformationList_v950ext tempOptionalrl_AdditionInformationList;
		if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
		{

			tempOptionalrl_AdditionInformationList = new IeRL_AdditionInformationList_v950ext();
			tempOptionalrl_AdditionInformationList.Decode(frame, cursor, context);
			Optionalrl_AdditionInformationList = tempOptionalrl_AdditionInformationList;
		}
	}
}
}
