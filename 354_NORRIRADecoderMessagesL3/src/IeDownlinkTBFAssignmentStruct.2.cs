using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
/// <summary>
/// 10.5.2.37b
/// </summary>
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public class IeDownlinkTBFAssignmentStruct
{
	public byte PFI
	{
		get;
		internal set;
	}
	public byte RLC_MODE
	{
		get;
		internal set;
	}
	public byte DOWNLINK_TFI_ASSIGNMENT
	{
		get;
		internal set;
	}
	public byte CONTROL_ACK
	{
		get;
		internal set;
	}
	public IeEgprsWindowSize OptionalwindowSize
	{
		get;
		internal set;
	}
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		this.PFI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
		
		this.RLC_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		
		this.DOWNLINK_TFI_ASSIGNMENT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
		
		this.CONTROL_ACK = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		
		
		if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
		{
			var _windowSize = new IeEgprsWindowSize();
			_windowSize.Decode(frame, cursor, context);
			this.OptionalwindowSize = _windowSize;
		}
	}
}
}
