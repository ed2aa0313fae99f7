using System;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Core;
using NORRIRA.Business;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
[Serializable()]
[GeneratedCode( "EMPSL" , "2.0 (C#.NET)" )]
public class IeCounterCheck_r3_IEs
{

public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { get; internal set; }
public IeRB_COUNT_C_MSB_InformationList rb_COUNT_C_MSB_InformationList { get; internal set; }

public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
{
	var temprrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
	temprrc_TransactionIdentifier.Decode( frame, cursor, context );
	rrc_TransactionIdentifier = temprrc_TransactionIdentifier;

	var temprb_COUNT_C_MSB_InformationList = new IeRB_COUNT_C_MSB_InformationList();
	temprb_COUNT_C_MSB_InformationList.Decode( frame, cursor, context );
	rb_COUNT_C_MSB_InformationList = temprb_COUNT_C_MSB_InformationList;

}

}
} // End of namespace NORRIRA
