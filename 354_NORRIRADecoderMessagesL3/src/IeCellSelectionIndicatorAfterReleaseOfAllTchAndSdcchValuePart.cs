using System;
using System.Collections.Generic;
#pragma warning disable 108,219,693
namespace NORRIRA.Decoder.Messages.L3 {
	
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
	public class IeCellSelectionIndicatorAfterReleaseOfAllTchAndSdcchValuePart
	{
	
	public byte ContentInd
	{
		get;
	
		internal set;
	}
	
	public System.Collections.ObjectModel.ReadOnlyCollection<global::NORRIRA.Decoder.Messages.L3.IeGsmDescriptionStruct_10_5_2_1e> OptionalGsmDescription
	{
		get;
	
		internal set;
	}
	
	public System.Collections.ObjectModel.ReadOnlyCollection<global::NORRIRA.Decoder.Messages.L3.IeRrUtranFddDescriptionStruct_10_5_2_1e> OptionalUtranFddDescription
	{
		get;
	
		internal set;
	}
	
	public System.Collections.ObjectModel.ReadOnlyCollection<global::NORRIRA.Decoder.Messages.L3.IeRrUtranTddDescriptionStruct_10_5_2_1e> OptionalUtranTddDescription
	{
		get;
	
		internal set;
	}
	
	public System.Collections.ObjectModel.ReadOnlyCollection<global::NORRIRA.Decoder.Messages.L3.IeEutranDescriptionStruct_10_5_2_1e> OptionalEutranDescription
	{
		get;
	
		internal set;
	}
	
	
	public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
	
	//UInt
	 this.ContentInd = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
	
	//Switch:Switch
	switch(ContentInd)
	{
	case 0:
	
	//RepeatedU
	 
	
	//ListDecl
	
	//ListWithBound
	System.Collections.Generic.List<global::NORRIRA.Decoder.Messages.L3.IeGsmDescriptionStruct_10_5_2_1e> _optionalGsmDescription = new System.Collections.Generic.List<global::NORRIRA.Decoder.Messages.L3.IeGsmDescriptionStruct_10_5_2_1e>(64);
	for (int i = 0; i < 64 && global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1; i++)
	{
	//NormalIe:NormalIe
	global::NORRIRA.Decoder.Messages.L3.IeGsmDescriptionStruct_10_5_2_1e __optionalGsmDescription = new global::NORRIRA.Decoder.Messages.L3.IeGsmDescriptionStruct_10_5_2_1e();
	__optionalGsmDescription.Decode(frame, cursor, context);
	_optionalGsmDescription.Add(__optionalGsmDescription);
	}
	this.OptionalGsmDescription = new System.Collections.ObjectModel.ReadOnlyCollection<global::NORRIRA.Decoder.Messages.L3.IeGsmDescriptionStruct_10_5_2_1e>(_optionalGsmDescription);
	
		break;
	case 1:
	
	//RepeatedU
	 
	
	//ListDecl
	
	//ListWithBound
	System.Collections.Generic.List<global::NORRIRA.Decoder.Messages.L3.IeRrUtranFddDescriptionStruct_10_5_2_1e> _optionalUtranFddDescription = new System.Collections.Generic.List<global::NORRIRA.Decoder.Messages.L3.IeRrUtranFddDescriptionStruct_10_5_2_1e>(64);
	for (int j = 0; j < 64 && global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1; j++)
	{
	//NormalIe:NormalIe
	global::NORRIRA.Decoder.Messages.L3.IeRrUtranFddDescriptionStruct_10_5_2_1e __optionalUtranFddDescription = new global::NORRIRA.Decoder.Messages.L3.IeRrUtranFddDescriptionStruct_10_5_2_1e();
	__optionalUtranFddDescription.Decode(frame, cursor, context);
	_optionalUtranFddDescription.Add(__optionalUtranFddDescription);
	}
	this.OptionalUtranFddDescription = new System.Collections.ObjectModel.ReadOnlyCollection<global::NORRIRA.Decoder.Messages.L3.IeRrUtranFddDescriptionStruct_10_5_2_1e>(_optionalUtranFddDescription);
	
		break;
	case 2:
	
	//RepeatedU
	 
	
	//ListDecl
	
	//ListWithBound
	System.Collections.Generic.List<global::NORRIRA.Decoder.Messages.L3.IeRrUtranTddDescriptionStruct_10_5_2_1e> _optionalUtranTddDescription = new System.Collections.Generic.List<global::NORRIRA.Decoder.Messages.L3.IeRrUtranTddDescriptionStruct_10_5_2_1e>(64);
	for (int k = 0; k < 64 && global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1; k++)
	{
	//NormalIe:NormalIe
	global::NORRIRA.Decoder.Messages.L3.IeRrUtranTddDescriptionStruct_10_5_2_1e __optionalUtranTddDescription = new global::NORRIRA.Decoder.Messages.L3.IeRrUtranTddDescriptionStruct_10_5_2_1e();
	__optionalUtranTddDescription.Decode(frame, cursor, context);
	_optionalUtranTddDescription.Add(__optionalUtranTddDescription);
	}
	this.OptionalUtranTddDescription = new System.Collections.ObjectModel.ReadOnlyCollection<global::NORRIRA.Decoder.Messages.L3.IeRrUtranTddDescriptionStruct_10_5_2_1e>(_optionalUtranTddDescription);
	
		break;
	case 3:
	
	//RepeatedU
	 
	
	//ListDecl
	
	//ListWithBound
	System.Collections.Generic.List<global::NORRIRA.Decoder.Messages.L3.IeEutranDescriptionStruct_10_5_2_1e> _optionalEutranDescription = new System.Collections.Generic.List<global::NORRIRA.Decoder.Messages.L3.IeEutranDescriptionStruct_10_5_2_1e>(64);
	for (int l = 0; l < 64 && global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1; l++)
	{
	//NormalIe:NormalIe
	global::NORRIRA.Decoder.Messages.L3.IeEutranDescriptionStruct_10_5_2_1e __optionalEutranDescription = new global::NORRIRA.Decoder.Messages.L3.IeEutranDescriptionStruct_10_5_2_1e();
	__optionalEutranDescription.Decode(frame, cursor, context);
	_optionalEutranDescription.Add(__optionalEutranDescription);
	}
	this.OptionalEutranDescription = new System.Collections.ObjectModel.ReadOnlyCollection<global::NORRIRA.Decoder.Messages.L3.IeEutranDescriptionStruct_10_5_2_1e>(_optionalEutranDescription);
	
		break;
	}
	}
		public IeCellSelectionIndicatorAfterReleaseOfAllTchAndSdcchValuePart()
		{
		}
	 
	}
} 
#pragma warning restore 108,219,693
