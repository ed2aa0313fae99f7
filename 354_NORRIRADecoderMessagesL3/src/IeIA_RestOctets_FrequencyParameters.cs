using System;
using NORRIRA.Decoder.Messages.SharedUtility;
#pragma warning disable 108,219,693
namespace NORRIRA.Decoder.Messages.L3 {
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
	public class IeIA_RestOctets_FrequencyParameters
	{
	
	public global::NORRIRA.Decoder.Messages.L3.IeIA_RestOctets_FrequencyParameters.TagMA OptionalMA
	{
		get;
	
		internal set;
	}
	
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
		public class TagMA 
		{
		
		protected byte MAIO_ = (byte)0;
		
		protected global::NORRIRA.Decoder.Messages.L3.IeMobileAllocationBitMap mobileAllocationBitMap_ = null;
	
		public byte MAIO
		{
			get
			{
				return MAIO_;
			}
	
			internal set
			{
				MAIO_ = (byte)(value); 
			}
		}
		
		public global::NORRIRA.Decoder.Messages.L3.IeMobileAllocationBitMap mobileAllocationBitMap
		{
			get
			{
				return mobileAllocationBitMap_;
			}
	
			internal set
			{
				mobileAllocationBitMap_ = value; 
			}
		}
		
	
		
		public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context, byte length)
		{
	
	//Bits
	 cursor.Move(2);
	
	//NormalIe:MAIO
	 this.MAIO = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
	
	//NormalIe:NormalIe
	global::NORRIRA.Decoder.Messages.L3.IeMobileAllocationBitMap _mobileAllocationBitMap = new global::NORRIRA.Decoder.Messages.L3.IeMobileAllocationBitMap();
	_mobileAllocationBitMap.Decode(frame, cursor, context, (byte)(length - 1));
	this.mobileAllocationBitMap = _mobileAllocationBitMap;
	}
			public TagMA()
			{
			}
		}
	
	public global::NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalNull
	{
		get;
	
		internal set;
	}
	
		
		public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context, byte length)
		{
	
	//Condition:Condition
	global::NORRIRA.Decoder.Messages.L3.IeIA_RestOctets_FrequencyParameters.TagMA _optionalMA;
	bool optionalMA = length > 0;
	if (optionalMA)
	{
	_optionalMA = new global::NORRIRA.Decoder.Messages.L3.IeIA_RestOctets_FrequencyParameters.TagMA();
	_optionalMA.Decode(frame, cursor, context, length);
	this.OptionalMA = _optionalMA;
	}
	else
	{
	global::NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE _optionalNull = new global::NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
	_optionalNull.Decode(frame, cursor, context);
	this.OptionalNull = _optionalNull;
	}
	}
		public IeIA_RestOctets_FrequencyParameters()
		{
		}
	 
	}
} 
#pragma warning restore 108,219,693
