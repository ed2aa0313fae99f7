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
public class IeAssistanceData
{

public byte bExtBit { get; internal set; }
public byte bOpt_referenceAssistData { get; internal set; }
public byte bOpt_msrAssistData { get; internal set; }
public byte bOpt_systemInfoAssistData { get; internal set; }
public byte bOpt_gps_AssistData { get; internal set; }
public byte bOpt_moreAssDataToBeSent { get; internal set; }
public byte bOpt_extensionContainer { get; internal set; }

public IeReferenceAssistData OptionalreferenceAssistData { get; internal set; }
public IeMsrAssistData OptionalmsrAssistData { get; internal set; }
public IeSystemInfoAssistData OptionalsystemInfoAssistData { get; internal set; }
public IeGPS_AssistData Optionalgps_AssistData { get; internal set; }
public TagmoreAssDataToBeSent_9 OptionalmoreAssDataToBeSent_9 { get; internal set; }
public IeExtensionContainer OptionalextensionContainer { get; internal set; }
public IeAsn1OpenTypeExt Optionalextension { get; internal set; }
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{

bExtBit = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
bOpt_referenceAssistData = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
bOpt_msrAssistData = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
bOpt_systemInfoAssistData = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
bOpt_gps_AssistData = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
bOpt_moreAssDataToBeSent = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
bOpt_extensionContainer = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

if (bOpt_referenceAssistData == 1)
{
IeReferenceAssistData TempreferenceAssistData = new IeReferenceAssistData();
TempreferenceAssistData.Decode(frame, cursor, context);
OptionalreferenceAssistData = TempreferenceAssistData;

}
if (bOpt_msrAssistData == 1)
{
IeMsrAssistData TempmsrAssistData = new IeMsrAssistData();
TempmsrAssistData.Decode(frame, cursor, context);
OptionalmsrAssistData = TempmsrAssistData;

}
if (bOpt_systemInfoAssistData == 1)
{
IeSystemInfoAssistData TempsystemInfoAssistData = new IeSystemInfoAssistData();
TempsystemInfoAssistData.Decode(frame, cursor, context);
OptionalsystemInfoAssistData = TempsystemInfoAssistData;

}
if (bOpt_gps_AssistData == 1)
{
IeGPS_AssistData Tempgps_AssistData = new IeGPS_AssistData();
Tempgps_AssistData.Decode(frame, cursor, context);
Optionalgps_AssistData = Tempgps_AssistData;

}
if (bOpt_moreAssDataToBeSent == 1)
{
TagmoreAssDataToBeSent_9 TempmoreAssDataToBeSent_9 = new TagmoreAssDataToBeSent_9();
TempmoreAssDataToBeSent_9.Decode(frame, cursor, context);
OptionalmoreAssDataToBeSent_9 = TempmoreAssDataToBeSent_9;

}
if (bOpt_extensionContainer == 1)
{
IeExtensionContainer TempextensionContainer = new IeExtensionContainer();
TempextensionContainer.Decode(frame, cursor, context);
OptionalextensionContainer = TempextensionContainer;

}
if (bExtBit == 1)
{
IeAsn1OpenTypeExt Tempextension = new IeAsn1OpenTypeExt();
Tempextension.Decode(frame, cursor, context);
Optionalextension = Tempextension;

}
	


}

        [Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class TagmoreAssDataToBeSent_9
{

public byte moreAssDataToBeSent { get; internal set; }
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{

moreAssDataToBeSent = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
	


}


}

}
}
