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
public class IeMsrPosition_Rsp
{

public byte bExtBit { get; internal set; }
public byte bOpt_multipleSets { get; internal set; }
public byte bOpt_referenceIdentity { get; internal set; }
public byte bOpt_otd_MeasureInfo { get; internal set; }
public byte bOpt_locationInfo { get; internal set; }
public byte bOpt_gps_MeasureInfo { get; internal set; }
public byte bOpt_locationError { get; internal set; }
public byte bOpt_extensionContainer { get; internal set; }

public IeMultipleSets OptionalmultipleSets { get; internal set; }
public IeReferenceIdentity OptionalreferenceIdentity { get; internal set; }
public IeOTD_MeasureInfo Optionalotd_MeasureInfo { get; internal set; }
public IeLocationInfo OptionallocationInfo { get; internal set; }
public IeGPS_MeasureInfo Optionalgps_MeasureInfo { get; internal set; }
public IeLocationError OptionallocationError { get; internal set; }
public IeExtensionContainer OptionalextensionContainer { get; internal set; }
public IeMsrPosition_Rsp_Extension Optionalmpre { get; internal set; }
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{

bExtBit = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
bOpt_multipleSets = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
bOpt_referenceIdentity = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
bOpt_otd_MeasureInfo = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
bOpt_locationInfo = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
bOpt_gps_MeasureInfo = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
bOpt_locationError = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
bOpt_extensionContainer = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

if (bOpt_multipleSets == 1)
{
IeMultipleSets TempmultipleSets = new IeMultipleSets();
TempmultipleSets.Decode(frame, cursor, context);
OptionalmultipleSets = TempmultipleSets;

}
if (bOpt_referenceIdentity == 1)
{
IeReferenceIdentity TempreferenceIdentity = new IeReferenceIdentity();
TempreferenceIdentity.Decode(frame, cursor, context);
OptionalreferenceIdentity = TempreferenceIdentity;

}
if (bOpt_otd_MeasureInfo == 1)
{
IeOTD_MeasureInfo Tempotd_MeasureInfo = new IeOTD_MeasureInfo();
Tempotd_MeasureInfo.Decode(frame, cursor, context);
Optionalotd_MeasureInfo = Tempotd_MeasureInfo;

}
if (bOpt_locationInfo == 1)
{
IeLocationInfo TemplocationInfo = new IeLocationInfo();
TemplocationInfo.Decode(frame, cursor, context);
OptionallocationInfo = TemplocationInfo;

}
if (bOpt_gps_MeasureInfo == 1)
{
IeGPS_MeasureInfo Tempgps_MeasureInfo = new IeGPS_MeasureInfo();
Tempgps_MeasureInfo.Decode(frame, cursor, context);
Optionalgps_MeasureInfo = Tempgps_MeasureInfo;

}
if (bOpt_locationError == 1)
{
IeLocationError TemplocationError = new IeLocationError();
TemplocationError.Decode(frame, cursor, context);
OptionallocationError = TemplocationError;

}
if (bOpt_extensionContainer == 1)
{
IeExtensionContainer TempextensionContainer = new IeExtensionContainer();
TempextensionContainer.Decode(frame, cursor, context);
OptionalextensionContainer = TempextensionContainer;

}
if (bExtBit == 1)
{
IeMsrPosition_Rsp_Extension Tempmpre = new IeMsrPosition_Rsp_Extension();
Tempmpre.Decode(frame, cursor, context);
Optionalmpre = Tempmpre;

}
	


}


}

}
