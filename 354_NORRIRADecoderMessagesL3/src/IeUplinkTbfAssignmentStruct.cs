using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
/// <summary>
/// Set Information Element 
/// Encoding according 3GPP TS 44.018 v7.21.0 release 7
/// 10.5.2.37d
/// </summary>
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public class IeUplinkTbfAssignmentStruct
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
	public byte UPLINK_TFI_ASSIGNMENT
	{
		get;
		internal set;
	}
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class TagCHA_ENC
	{
		public byte CHANNEL_CODING_COMMAND
		{
			get;
			internal set;
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.CHANNEL_CODING_COMMAND = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
		}
	}
	
	#region Optional 'CHA_ENC' subtype
	public TagCHA_ENC OptionalCHA_ENC
	{
		get;
		internal set;
	}
	#endregion
	public IeEGPRSChannelCodingCommand OptionalegprsChannelCodingCommand
	{
		get;
		internal set;
	}
	public IeEgprsWindowSize OptionalegprsWindowSize
	{
		get;
		internal set;
	}
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class TagUSF_ALLOC
	{
		public byte USF_ALLOCATION
		{
			get;
			internal set;
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.USF_ALLOCATION = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
		}
	}
	
	#region Optional 'USF_ALLOC' subtype
	public TagUSF_ALLOC OptionalUSF_ALLOC
	{
		get;
		internal set;
	}
	#endregion
	public IeUsfAssignmentStruct OptionalusfAssignment
	{
		get;
		internal set;
	}
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		this.PFI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
		
		this.RLC_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		
		this.UPLINK_TFI_ASSIGNMENT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
		
		if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
		{
			var _this = new TagCHA_ENC();
			_this.Decode(frame, cursor, context);
			this.OptionalCHA_ENC = _this;
		}
		if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
		{
			var _this = new IeEGPRSChannelCodingCommand();
			_this.Decode(frame, cursor, context);
			this.OptionalegprsChannelCodingCommand = _this;
		}
		if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
		{
			var _this = new IeEgprsWindowSize();
			_this.Decode(frame, cursor, context);
			this.OptionalegprsWindowSize = _this;
		}
		
		if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
		{
			var _this = new TagUSF_ALLOC();
			_this.Decode(frame, cursor, context);
			this.OptionalUSF_ALLOC = _this;
		}
		else
		{
			var _this = new IeUsfAssignmentStruct();
			_this.Decode(frame, cursor, context);
			this.OptionalusfAssignment = _this;
		}
	}
}
}
