using System;
using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.ComponentModel.Design;
using System.Workflow.Activities;
using System.Workflow.Activities.Rules;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
// IeMBMS-MICH-Configuration-Info-r6
[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
public class IeMBMS_MICHConfigurationInfo_r6
{
public IeMBMS_MICHPowerOffset michPowerOffset { get; internal set; }
public byte _choice_2 { get; internal set; }
public Tagfdd Optionalfdd { get; internal set; }
public Tagtdd384 Optionaltdd384 { get; internal set; }
public Tagtdd128 Optionaltdd128 { get; internal set; }
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
IeMBMS_MICHPowerOffset IemichPowerOffset = new IeMBMS_MICHPowerOffset();
IemichPowerOffset.Decode(frame, cursor, context);
this.michPowerOffset = IemichPowerOffset;
this._choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
switch (this._choice_2)
{
case 0:
Tagfdd dummyfdd = new Tagfdd();
dummyfdd.Decode(frame, cursor, context);
this.Optionalfdd = dummyfdd;
break;
case 1:
Tagtdd384 dummytdd384 = new Tagtdd384();
dummytdd384.Decode(frame, cursor, context);
this.Optionaltdd384 = dummytdd384;
break;
case 2:
Tagtdd128 dummytdd128 = new Tagtdd128();
dummytdd128.Decode(frame, cursor, context);
this.Optionaltdd128 = dummytdd128;
break;
}
}
[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
public class Tagfdd
{
public IeChannelisationCode256 channelisationCode256 { get; internal set; }
public MBMS_NI_CountPerFrame ni_CountPerFrame { get; internal set; }
public byte sttd_Indicator { get; internal set; }
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
IeChannelisationCode256 Iechannelisation_code256 = new IeChannelisationCode256();
Iechannelisation_code256.Decode(frame, cursor, context);
this.channelisationCode256 = Iechannelisation_code256;
this.ni_CountPerFrame = (MBMS_NI_CountPerFrame) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
this.sttd_Indicator = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
}
}
[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
public class Tagtdd384
{
public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd384 { get; internal set; }
public IeTimeslotNumber timeslot { get; internal set; }
public IeMidambleShiftAndBurstType midambleShiftAndBurstType { get; internal set; }
public DL_TS_ChannelisationCode channelisationCode { get; internal set; }
public IeRepPerLengthOffset_MICH OptionalrepetitionPeriodLengthOffset { get; internal set; }
public MBMS_MICHNotificationIndLength? OptionalmbmsNotificationIndLength { get; internal set; }
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
IeAsn1OptionalBitmap IeAsn1optionalBitmapforTagtdd384 = new IeAsn1OptionalBitmap();
IeAsn1optionalBitmapforTagtdd384.Decode(frame, cursor, context, 2);
this.BitmapOfOptionalFlagstdd384 = IeAsn1optionalBitmapforTagtdd384;
IeTimeslotNumber IetimeslotNumber = new IeTimeslotNumber();
IetimeslotNumber.Decode(frame, cursor, context);
this.timeslot = IetimeslotNumber;
IeMidambleShiftAndBurstType IemidambleShiftAndBurstType = new IeMidambleShiftAndBurstType();
IemidambleShiftAndBurstType.Decode(frame, cursor, context);
this.midambleShiftAndBurstType = IemidambleShiftAndBurstType;
this.channelisationCode = (DL_TS_ChannelisationCode) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
if (BitmapOfOptionalFlagstdd384.BitFlagIsValidAndEnabled(0))
{
IeRepPerLengthOffset_MICH dummy = new IeRepPerLengthOffset_MICH();
dummy.Decode(frame, cursor, context);
this.OptionalrepetitionPeriodLengthOffset = dummy;
}
if (BitmapOfOptionalFlagstdd384.BitFlagIsValidAndEnabled(1))
{
this.OptionalmbmsNotificationIndLength = (MBMS_MICHNotificationIndLength) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
}
}
}
[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
public class Tagtdd128
{
public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128 { get; internal set; }
public IeTimeslotNumber_LCR_r4 timeslot { get; internal set; }
public IeMidambleShiftAndBurstType_LCR_r4 midambleShiftAndBurstType { get; internal set; }
public byte _sequence_1_size { get; internal set; }
private ReadOnlyCollection<DL_TS_ChannelisationCode> m__sequence_1;
public ReadOnlyCollection<DL_TS_ChannelisationCode> _sequence_1
{
get
{
if (m__sequence_1 == null)
m__sequence_1 = new ReadOnlyCollection<DL_TS_ChannelisationCode>(new List<DL_TS_ChannelisationCode>());
return m__sequence_1;
}
internal set { m__sequence_1 = value; }
}
public IeRepPerLengthOffset_MICH OptionalrepetitionPeriodLengthOffset { get; internal set; }
public MBMS_MICHNotificationIndLength? OptionalmbmsNotificationIndLength { get; internal set; }
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
IeAsn1OptionalBitmap IeAsn1optionalBitmapforTagtdd128 = new IeAsn1OptionalBitmap();
IeAsn1optionalBitmapforTagtdd128.Decode(frame, cursor, context, 2);
this.BitmapOfOptionalFlagstdd128 = IeAsn1optionalBitmapforTagtdd128;
IeTimeslotNumber_LCR_r4 IetimeslotNumber_LCR_r4 = new IeTimeslotNumber_LCR_r4();
IetimeslotNumber_LCR_r4.Decode(frame, cursor, context);
this.timeslot = IetimeslotNumber_LCR_r4;
IeMidambleShiftAndBurstType_LCR_r4 IemidambleShiftAndBurstType_LCR_r4 = new IeMidambleShiftAndBurstType_LCR_r4();
IemidambleShiftAndBurstType_LCR_r4.Decode(frame, cursor, context);
this.midambleShiftAndBurstType = IemidambleShiftAndBurstType_LCR_r4;
this._sequence_1_size = (byte) ((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) + 1);
List<DL_TS_ChannelisationCode> list_channelisationCode = new List<DL_TS_ChannelisationCode>((Math.Min((int)_sequence_1_size, 2)));
for (int i_channelisationCode = 0; i_channelisationCode < 2 && i_channelisationCode < _sequence_1_size; i_channelisationCode++)
{
list_channelisationCode.Add((DL_TS_ChannelisationCode) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
}
this._sequence_1 = new ReadOnlyCollection<DL_TS_ChannelisationCode>( list_channelisationCode );
if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0))
{
IeRepPerLengthOffset_MICH dummy = new IeRepPerLengthOffset_MICH();
dummy.Decode(frame, cursor, context);
this.OptionalrepetitionPeriodLengthOffset = dummy;
}
if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(1))
{
this.OptionalmbmsNotificationIndLength = (MBMS_MICHNotificationIndLength) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
}
}
}
}
}
