using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder;
using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.Decoder.Messages.SharedUtility;



#pragma warning disable 1591, 0219, 0414, 0169, 693

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeRRLP_Component
{

public byte extBit { get; internal set; }

public Tagrrlp_ComponentExtBit Optionalrrlp_ComponentExtBit { get; internal set; }
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{

extBit = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
if (extBit == 0)
{
Tagrrlp_ComponentExtBit Temprrlp_ComponentExtBit = new Tagrrlp_ComponentExtBit();
Temprrlp_ComponentExtBit.Decode(frame, cursor, context);
Optionalrrlp_ComponentExtBit = Temprrlp_ComponentExtBit;

}
	


}

        [Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class Tagrrlp_ComponentExtBit
{

public byte _choice_2 { get; internal set; }

public IeMsrPosition_Req OptionalmsrPositionReq { get; internal set; }
public IeMsrPosition_Rsp OptionalmsrPositionRsp { get; internal set; }
public IeAssistanceData OptionalassistanceData { get; internal set; }
public TagassistanceDataAck_4 OptionalassistanceDataAck_4 { get; internal set; }
public IeProtocolError OptionalprotocolError { get; internal set; }
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
_choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

switch (_choice_2)
{
case 0:
IeMsrPosition_Req TempmsrPositionReq = new IeMsrPosition_Req();
TempmsrPositionReq.Decode(frame, cursor, context);
OptionalmsrPositionReq = TempmsrPositionReq;
break;
case 1:
IeMsrPosition_Rsp TempmsrPositionRsp = new IeMsrPosition_Rsp();
TempmsrPositionRsp.Decode(frame, cursor, context);
OptionalmsrPositionRsp = TempmsrPositionRsp;
break;
case 2:
IeAssistanceData TempassistanceData = new IeAssistanceData();
TempassistanceData.Decode(frame, cursor, context);
OptionalassistanceData = TempassistanceData;
break;
case 3:
TagassistanceDataAck_4 TempassistanceDataAck_4 = new TagassistanceDataAck_4();
TempassistanceDataAck_4.Decode(frame, cursor, context);
OptionalassistanceDataAck_4 = TempassistanceDataAck_4;
break;
case 4:
IeProtocolError TempprotocolError = new IeProtocolError();
TempprotocolError.Decode(frame, cursor, context);
OptionalprotocolError = TempprotocolError;
break;

}



}

        [Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class TagassistanceDataAck_4
{
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
}


}


}

}
}
