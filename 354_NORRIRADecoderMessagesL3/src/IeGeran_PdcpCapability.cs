using System;
using System.Linq;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
/// <summary>
/// inner infomode with a length indicator
/// </summary>
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public class IeGeran_PdcpCapability
{
	public byte Length
	{
		get;
		internal set;
	}
	
	/// <summary>
	/// IE
	/// </summary>
	public IeGeran_PdcpCapability_ValuePart valuePart
	{
		get;
		internal set;
	}

	#region Decoder method
	/// <summary>
	/// Message decoder.
	/// </summary>
	/// <param name="frame">Data frame holding bits to decode on the form byte[].</param>
	/// <param name="cursor">Cursor dictating where to read data from the frame.</param>
	/// <param name="context">Decoder context. Return decoder information.</param>
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		this.Length = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
		int bits = 8 - (Length % 8) + 256;
		FrameCursorPair framecursor = Utility.CopyAndZeroPadDataFrame(frame, cursor, this.Length,bits);
		IeGeran_PdcpCapability_ValuePart _valuePart = new IeGeran_PdcpCapability_ValuePart();
		_valuePart.Decode(framecursor.Frame, framecursor.Cursor, context);
		this.valuePart = _valuePart;
	}  
	#endregion
}
}
