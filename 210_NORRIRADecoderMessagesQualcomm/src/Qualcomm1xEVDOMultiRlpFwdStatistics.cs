using System;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
namespace NORRIRA.Decoder.Messages.Qualcomm{
[Serializable]
[ParentMessage(4726, typeof(QualcommCdmaLogrecordMessage))]
[Message(MessageIdentity.Qualcomm1xEVDOMultiRlpFwdStatistics)]
[System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
[DisplayName("EV-DO Multi RLP Forward Statistics")]
public class Qualcomm1xEVDOMultiRlpFwdStatistics :QualcommCdmaLogrecordMessage{
private byte version;
private byte rlpFlowId;
private IeQualcommTimestamp resetTime;
private uint reTransmitsNotFound;
private ulong atNakBytesRequested;
private ulong rxReXmitBytes;
private ulong rxNewDataBytes;
private ulong rxTotalBytes;
private uint nakTimeouts;
private uint resetCount;
private uint atResetRequestCount;
private uint anResetAckCount;
private uint anResetRequestCount;
protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context){
return DecodedMessage.InternalCreateMessage(manager,data,typeof(Qualcomm1xEVDOMultiRlpFwdStatistics));}
protected static Message CreateMessage(MessageIdentity identity, Frame data){
return 
new Qualcomm1xEVDOMultiRlpFwdStatistics(identity,data);
}
protected Qualcomm1xEVDOMultiRlpFwdStatistics(MessageIdentity identity, Frame data)
:base(identity,data)
{
}
public byte Version{
get{
return
version;}
internal set{
version=value;}}
public byte RlpFlowId{
get{
return
rlpFlowId;}
internal set{
rlpFlowId=value;}}
public IeQualcommTimestamp ResetTime{
get{
return
resetTime;}
internal set{
resetTime=value;}}
public uint ReTransmitsNotFound{
get{
return
reTransmitsNotFound;}
internal set{
reTransmitsNotFound=value;}}
public ulong ATNakBytesRequested{
get{
return
atNakBytesRequested;}
internal set{
atNakBytesRequested=value;}}
public ulong RxReXmitBytes{
get{
return
rxReXmitBytes;}
internal set{
rxReXmitBytes=value;}}
public ulong RxNewDataBytes{
get{
return
rxNewDataBytes;}
internal set{
rxNewDataBytes=value;}}
public ulong RxTotalBytes{
get{
return
rxTotalBytes;}
internal set{
rxTotalBytes=value;}}
public uint NakTimeouts{
get{
return
nakTimeouts;}
internal set{
nakTimeouts=value;}}
public uint ResetCount{
get{
return
resetCount;}
internal set{
resetCount=value;}}
public uint ATResetRequestCount{
get{
return
atResetRequestCount;}
internal set{
atResetRequestCount=value;}}
public uint ANResetAckCount{
get{
return
anResetAckCount;}
internal set{
anResetAckCount=value;}}
public uint ANResetRequestCount{
get{
return
anResetRequestCount;}
internal set{
anResetRequestCount=value;}}
protected internal override void DecodeMessage(DataFrame frame,Cursor cursor,DecoderContext context){
base.DecodeMessage(frame,cursor,context);
Version=DataBitConverter.ToByteBigEndian(frame.Data,cursor);
RlpFlowId=DataBitConverter.ToByteBigEndian(frame.Data,cursor);
IeQualcommTimestamp timestamp=new IeQualcommTimestamp();
timestamp.Decode(frame,cursor,context,LogCode);
ResetTime=timestamp;
ReTransmitsNotFound=DataBitConverter.ToUInt32LittleEndian(frame.Data,cursor);
ATNakBytesRequested=DataBitConverter.ToUInt64LittleEndian(frame.Data,cursor);
RxReXmitBytes=DataBitConverter.ToUInt64LittleEndian(frame.Data,cursor);
RxNewDataBytes=DataBitConverter.ToUInt64LittleEndian(frame.Data,cursor);
RxTotalBytes=DataBitConverter.ToUInt64LittleEndian(frame.Data,cursor);
NakTimeouts=DataBitConverter.ToUInt32LittleEndian(frame.Data,cursor);
ResetCount=DataBitConverter.ToUInt32LittleEndian(frame.Data,cursor);
ATResetRequestCount=DataBitConverter.ToUInt32LittleEndian(frame.Data,cursor);
ANResetAckCount=DataBitConverter.ToUInt32LittleEndian(frame.Data,cursor);
ANResetRequestCount=DataBitConverter.ToUInt32LittleEndian(frame.Data,cursor);
}
}
}//EOF
