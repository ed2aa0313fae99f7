namespace NORRIRA.Decoder.Messages.Data
{
	using System;
	using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

/// <summary>
/// PPP header: code, identifier and length, followed by optional
/// IP options when the length exceeds 4 octets.
/// </summary>
[Serializable ]
[GeneratedCode("EMPSL", "2.0 (C#.NET)" ) ]
public class IePPP_IPHeader
{
	private byte code;

	private byte identifier;

	private ushort length;

	private IeIPOptions optionalipOptions;

	/// <summary>
	///      Max value: 1
	///      Min value: 1
	/// </summary>
	public byte Code
	{ 
		get {
			 return code; }
		internal set {
			 code = value; }
	}

	/// <summary>
	/// Address Identifier
	///      Max value: 1
	///      Min value: 1
	/// </summary>
	public byte Identifier
	{ 
		get {
			 return identifier; }
		internal set {
			 identifier = value; }
	}

	/// <summary>
	/// Total length: 16 bits Size in octets of this Datagram; this is the
	/// smallest value required to contain the Datagram.  The maximum
	/// size is 65,535 octets.
	///      Max value: 65535
	///      Min value: 0
	/// </summary>
	public ushort Length
	{ 
		get {
			 return length; }
		internal set {
			 length = value; }
	}

	/// <summary>
	/// Options: variable  An IP may optionally place up to four
	/// Information Element, thus limiting the total size of the options
	/// to 40 octets.
	/// </summary>
	public IeIPOptions OptionalipOptions
	{ 
		get {
			 return optionalipOptions; }
		internal set {
			 optionalipOptions = value; }
	}

	/// <summary>
	/// Populate the Information Element in the data structure.
	/// </summary>
	/// <param name="frame">: DataFrame to search.</param>
	/// <param name="cursor">: Cursor to the bit in the data frame to start decoding.</param>
	/// <param name="context">: Decoder context.</param>
	public void Decode( DataFrame frame, Cursor cursor, DecoderContext context)
	{
		Code = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		Identifier = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		Length = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
		if (Length > 4)
		{
			IeIPOptions ieIPOptions = new IeIPOptions();
			ieIPOptions.Decode(frame, cursor, context, Length);
			OptionalipOptions = ieIPOptions;
		}
	}
}
}
