using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3Eps
{
[Serializable()]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]
public  class IeIRAT_ParametersCDMA2000_1XRTT
{
private IeSupportedBandList1XRTT _supportedBandList1XRTT;
private byte _tx_Config1XRTT;
private byte _rx_Config1XRTT;
public IeSupportedBandList1XRTT supportedBandList1XRTT
{
get
{
return _supportedBandList1XRTT;
}
internal set
{
_supportedBandList1XRTT=value;
}
}
public byte tx_Config1XRTT
{
get
{
return _tx_Config1XRTT;
}
internal set
{
_tx_Config1XRTT=value;
}
}
public byte rx_Config1XRTT
{
get
{
return _rx_Config1XRTT;
}
internal set
{
_rx_Config1XRTT=value;
}
}
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
IeSupportedBandList1XRTT bandList = new IeSupportedBandList1XRTT();
bandList.Decode(frame, cursor, context);
supportedBandList1XRTT = bandList;
 tx_Config1XRTT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
 rx_Config1XRTT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
}
public IeIRAT_ParametersCDMA2000_1XRTT()
{
}
}
[Serializable()]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]
public  class IeIRAT_ParametersUTRA_FDD
{
private IeSupportedBandListUTRA_FDD _supportedBandListUTRA_FDD;
public IeSupportedBandListUTRA_FDD supportedBandListUTRA_FDD
{
get
{
return _supportedBandListUTRA_FDD;
}
internal set
{
_supportedBandListUTRA_FDD=value;
}
}
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
IeSupportedBandListUTRA_FDD bandList = new IeSupportedBandListUTRA_FDD();
bandList.Decode(frame, cursor, context);
supportedBandListUTRA_FDD=bandList;
}
public IeIRAT_ParametersUTRA_FDD()
{
}
}
[Serializable()]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]
public  class IeIdleModeMobilityControlInfo
{
private byte _ellipsis;
private IeAsn1OptionalBitmap _bitmapOfOptionalFlags;
private IeFreqPriorityListEUTRA _freqPriorityListEUTRA;
private IeFreqsPriorityListGERAN _freqPriorityListGERAN;
private IeFreqPriorityListUTRA_FDD _freqPriorityListUTRA_FDD;
private IeFreqPriorityListUTRA_TDD _freqPriorityListUTRA_TDD;
private IeBandClassPriorityListHRPD _bandClassPriorityListHRPD;
private IeBandClassPriorityList1XRTT _bandClassPriorityList1XRTT;
private IeIdleModeMobilityControlInfo.Tagt320 _t320;
private IeIdleModeMobilityControlInfo.TagExtension _extension;
public byte ellipsis
{
get
{
return _ellipsis;
}
internal set
{
_ellipsis=value;
}
}
public IeAsn1OptionalBitmap BitmapOfOptionalFlags
{
get
{
return _bitmapOfOptionalFlags;
}
internal set
{
_bitmapOfOptionalFlags=value;
}
}
public IeFreqPriorityListEUTRA OptionalfreqPriorityListEUTRA
{
get
{
return _freqPriorityListEUTRA;
}
internal set
{
_freqPriorityListEUTRA=value;
}
}
public IeFreqsPriorityListGERAN OptionalfreqPriorityListGERAN
{
get
{
return _freqPriorityListGERAN;
}
internal set
{
_freqPriorityListGERAN=value;
}
}
public IeFreqPriorityListUTRA_FDD OptionalfreqPriorityListUTRA_FDD
{
get
{
return _freqPriorityListUTRA_FDD;
}
internal set
{
_freqPriorityListUTRA_FDD=value;
}
}
public IeFreqPriorityListUTRA_TDD OptionalfreqPriorityListUTRA_TDD
{
get
{
return _freqPriorityListUTRA_TDD;
}
internal set
{
_freqPriorityListUTRA_TDD=value;
}
}
public IeBandClassPriorityListHRPD OptionalbandClassPriorityListHRPD
{
get
{
return _bandClassPriorityListHRPD;
}
internal set
{
_bandClassPriorityListHRPD=value;
}
}
public IeBandClassPriorityList1XRTT OptionalbandClassPriorityList1XRTT
{
get
{
return _bandClassPriorityList1XRTT;
}
internal set
{
_bandClassPriorityList1XRTT=value;
}
}
public IeIdleModeMobilityControlInfo.Tagt320 Optionalt320
{
get
{
return _t320;
}
internal set
{
_t320=value;
}
}
public IeIdleModeMobilityControlInfo.TagExtension OptionalExtension
{
get
{
return _extension;
}
internal set
{
_extension=value;
}
}
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
 ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
bitmap.Decode(frame, cursor, context,7);
 BitmapOfOptionalFlags = bitmap;
if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)){
IeFreqPriorityListEUTRA eutra = new IeFreqPriorityListEUTRA();
eutra.Decode(frame, cursor, context);
 OptionalfreqPriorityListEUTRA = eutra;
}
if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)){
IeFreqsPriorityListGERAN geran = new IeFreqsPriorityListGERAN();
geran.Decode(frame, cursor, context);
OptionalfreqPriorityListGERAN = geran;
}
if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)){
IeFreqPriorityListUTRA_FDD utraFdd = new IeFreqPriorityListUTRA_FDD();
utraFdd.Decode(frame, cursor, context);
OptionalfreqPriorityListUTRA_FDD = utraFdd;
}
if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)){
IeFreqPriorityListUTRA_TDD utraTdd = new IeFreqPriorityListUTRA_TDD();
utraTdd.Decode(frame, cursor, context);
 OptionalfreqPriorityListUTRA_TDD = utraTdd;
}
if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4)){
IeBandClassPriorityListHRPD hrpd = new IeBandClassPriorityListHRPD();
hrpd.Decode(frame, cursor, context);
 OptionalbandClassPriorityListHRPD = hrpd;
}
if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5)){
IeBandClassPriorityList1XRTT oneXrtt = new IeBandClassPriorityList1XRTT();
oneXrtt.Decode(frame, cursor, context);
 OptionalbandClassPriorityList1XRTT = oneXrtt;
}
if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6)){
IeIdleModeMobilityControlInfo.Tagt320 t320 = new IeIdleModeMobilityControlInfo.Tagt320();
t320.Decode(frame, cursor, context);
 Optionalt320 = t320;
}
if(ellipsis == 1){
IeIdleModeMobilityControlInfo.TagExtension extension = new IeIdleModeMobilityControlInfo.TagExtension();
extension.Decode(frame, cursor, context);
 OptionalExtension = extension;
}
}
public IeIdleModeMobilityControlInfo()
{
}
[Serializable()]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]
public  class Tagt320
{
private byte _t320;
public byte t320
{
get
{
return _t320;
}
internal set
{
_t320=value;
}
}
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
 t320 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
}
public Tagt320()
{
}
}
[Serializable()]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]
public  class TagExtension
{
private IeAsn1NormallySmallNonNegativeWholeNumber _bitmapLength;
private IeAsn1OptionalBitmap _bitmapOfOptionalFlagsExtension;
private IeAsn1PerUnknownExtensionAddition _unknownExtensionAddition;
public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
{
get
{
return _bitmapLength;
}
internal set
{
_bitmapLength=value;
}
}
public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
{
get
{
return _bitmapOfOptionalFlagsExtension;
}
internal set
{
_bitmapOfOptionalFlagsExtension=value;
}
}
public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
{
get
{
return _unknownExtensionAddition;
}
internal set
{
_unknownExtensionAddition=value;
}
}
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
IeAsn1NormallySmallNonNegativeWholeNumber length = new IeAsn1NormallySmallNonNegativeWholeNumber();
length.Decode(frame, cursor, context);
 BitmapLength = length;
IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
bitmap.Decode(frame, cursor, context,BitmapLength.Value+1);
 BitmapOfOptionalFlagsExtension = bitmap;
IeAsn1PerUnknownExtensionAddition addition = new IeAsn1PerUnknownExtensionAddition();
addition.Decode(frame, cursor, context,BitmapOfOptionalFlagsExtension,0);
 UnknownExtensionAddition = addition;
}
public TagExtension()
{
}
}
}
}
