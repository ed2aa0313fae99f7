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
public class IeRRCConnectionRelease_CCCH_v860ext_IEs
{

public IeRRCConnectionRelease_v860ext_IEs containedType { get; internal set; }

public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
{
	var tempcontainedType = new IeRRCConnectionRelease_v860ext_IEs();
	tempcontainedType.Decode( frame, cursor, context );
	containedType = tempcontainedType;

}

}
} // End of namespace NORRIRA
