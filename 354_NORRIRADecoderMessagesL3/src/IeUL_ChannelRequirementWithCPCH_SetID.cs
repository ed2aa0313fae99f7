using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Xml.Serialization;

namespace NORRIRA.Decoder.Messages.L3
{
[Serializable()]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeUL_ChannelRequirementWithCPCH_SetID 
{

	public byte _choice_2
	{
		get;
		internal set;
    }
    
	public IeUL_DPCH_Info Optionalul_DPCH_Info
	{
		get; 
		internal set;
	}
	public IeCPCH_SetInfo Optionaldummy1
	{
		get; 
		internal set;
	}
	public IeCPCH_SetID Optionaldummy2
	{
		get; 
		internal set;
    }


    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
		_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
		switch(_choice_2)
		{
		
			case (byte)0:
				IeUL_DPCH_Info Optionalul_DPCH_Info_ = new IeUL_DPCH_Info();
				Optionalul_DPCH_Info_.Decode(frame, cursor, context);
				Optionalul_DPCH_Info = Optionalul_DPCH_Info_;
				
			
				break;
			
			case (byte)1:
				IeCPCH_SetInfo Optionaldummy1_ = new IeCPCH_SetInfo();
				Optionaldummy1_.Decode(frame, cursor, context);
				Optionaldummy1 = Optionaldummy1_;
				
			
				break;
			
			case (byte)2:
				IeCPCH_SetID Optionaldummy2_ = new IeCPCH_SetID();
				Optionaldummy2_.Decode(frame, cursor, context);
				Optionaldummy2 = Optionaldummy2_;
				
			
				break;
			
		}
	}
}
 
}
