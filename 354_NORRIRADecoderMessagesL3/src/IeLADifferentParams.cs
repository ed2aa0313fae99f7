using System;
using System.Linq;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
/// <summary>
/// Initial paging does not have different parameters.
/// </summary>
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public class IeLADifferentParams
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class TagPARAMS
	{
		public byte CELL_RESELECT_HYSTERISIS
		{
			get;
			internal set;
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.CELL_RESELECT_HYSTERISIS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
		}
	}
	
	#region Optional 'PARAMS' subtype
	/// <summary>
	/// NOT SPECIFIED.
	/// </summary>
	public TagPARAMS OptionalPARAMS
	{
		get;
		internal set;
	}
	#endregion
	#region Decoder method
	/// <summary>
	/// Message decoder.
	/// </summary>
	/// <param name="frame">Data frame holding bits to decode on the form byte[].</param>
	/// <param name="cursor">Cursor dictating where to read data from the frame.</param>
	/// <param name="context">Decoder context. Return decoder information.</param>
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
		{
			var _PARAMS = new TagPARAMS();
			_PARAMS.Decode(frame, cursor, context);
			this.OptionalPARAMS = _PARAMS;
		}
	}  
	#endregion
}
}
