using System;
using System.Linq;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
/// <summary>
/// Set Information Element 
/// Encoding according to 3GPP TS 44.018  v7.21.0 Release 7
/// (No 90.01.B used in establishment cause)
/// Amendments to be considered:
/// The following additions present in the
/// M-Notification Msg in 3GPP 44.018 are not modelled.
/// - codec list (in Group Call comment)
/// - NCO DTM support (in Group Call comment)
/// GPRS and multislot handling is not modelled
/// </summary> 
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public class IeNotification_GroupChannelDescription
{
	
	public IeChannelDescription ChanDesc
	{
		get;
		internal set;
	}
	public byte HoppingFlag
	{
		get;
		internal set;
	}
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class TagHOP
	{
		public byte MA_Flag
		{
			get;
			internal set;
		}
		public IeMobileAllocation OptionalmaAlloc
		{
			get;
			internal set;
		}
		public IeFrequencyShortList2 OptionalFreqList
		{
			get;
			internal set;
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.MA_Flag = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			
			if(this.MA_Flag == 0)
			{
				var _maAlloc = new IeMobileAllocation();
				_maAlloc.Decode(frame, cursor, context);
				this.OptionalmaAlloc = _maAlloc;
			}
			else
			{
				var _FreqList = new IeFrequencyShortList2();
				_FreqList.Decode(frame, cursor, context);
				this.OptionalFreqList = _FreqList;
			}
		}
	}
	
	#region Optional 'TagHOP' subtype
	public TagHOP OptionalHOP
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
		var _ChanDesc = new IeChannelDescription();
		_ChanDesc.Decode(frame, cursor, context);
		this.ChanDesc = _ChanDesc;
		
		this.HoppingFlag = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		
		if(this.HoppingFlag == 1)
		{
			var _HOP = new TagHOP();
			_HOP.Decode(frame, cursor, context);
			this.OptionalHOP = _HOP;
		}
	}
	#endregion
}
}
