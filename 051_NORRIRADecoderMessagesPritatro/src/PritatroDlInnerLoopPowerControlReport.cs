/*
 * Decodes a downlink inner loop power control report from a bit cursor, starting after the
 * general-format header that the base class reads. DecodeMessage reads the CFN and DPC mode bytes,
 * then one of two nested SIR tag types chosen by a historical value in the decoder context. It
 * then reads a bit array whose length depends on the mode, under a 320-bit limit, and finally a
 * stop sync pattern. Every field is read in strict order from the shared cursor, so each step
 * starts where the previous one stopped. Out-of-range values are reported as warnings on the
 * context, and decoding carries on.
 */
using System;
using System.Collections.ObjectModel;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages;

namespace NORRIRA.Decoder.Messages.Pritatro
{
/// <summary>
/// Identification builds an instance of this type through DecodedMessage.InternalCreateMessage
/// without reading any bits from the cursor; the fields are filled in later by DecodeMessage.
/// </summary>
[Serializable][global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")][Message(MessageIdentity.PritatroDlInnerLoopPowerControlReport)][global::System.ComponentModel.DisplayName("DL Inner Loop Power Control Report")][ParentMessage(new ushort[]{3,3}, typeof(PritatroGeneralFormatMessage))] public class PritatroDlInnerLoopPowerControlReport : PritatroGeneralFormatMessage { protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context) { return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroDlInnerLoopPowerControlReport)); }

protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
{
return new PritatroDlInnerLoopPowerControlReport(identity, data);
}

protected PritatroDlInnerLoopPowerControlReport(MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
{
}

byte m_cfn;public byte CFN
{ get { return m_cfn;
} internal set { m_cfn = value; }
}

// The expected range is 0 to 2: a value of 1 selects the 300-entry array, 2 selects the 100-entry
// array, and 0 reads neither.
byte m_dpcMode;public byte DpcMode
{ get { return m_dpcMode;
} internal set { m_dpcMode = value; }
}

// Each decode sets only one of this and OptionalMEAS_SIR_BEFORE_TARG, and the other stays null.
TagTARG_SIR_BEFORE_MEAS m_optionalTargSirBeforeMeas;public TagTARG_SIR_BEFORE_MEAS OptionalTARG_SIR_BEFORE_MEAS
{ get { return m_optionalTargSirBeforeMeas;
} internal set { m_optionalTargSirBeforeMeas = value; }
}

TagMEAS_SIR_BEFORE_TARG m_optionalMeasSirBeforeTarg;public TagMEAS_SIR_BEFORE_TARG OptionalMEAS_SIR_BEFORE_TARG
{ get { return m_optionalMeasSirBeforeTarg;
} internal set { m_optionalMeasSirBeforeTarg = value; }
}

// Set only when DpcMode is 1, and null otherwise.
ReadOnlyCollection<byte> m_optionalDpc0Array;public ReadOnlyCollection<byte> OptionalDPC_0_ARRAY { get { return m_optionalDpc0Array;
} internal set { m_optionalDpc0Array = value; }
}

// Set only when DpcMode is 2, and null otherwise.
ReadOnlyCollection<byte> m_optionalDpc1Array;public ReadOnlyCollection<byte> OptionalDPC_1_ARRAY { get { return m_optionalDpc1Array;
} internal set { m_optionalDpc1Array = value; }
}

IeStopSyncPattern m_stopSyncPattern;public IeStopSyncPattern stopSyncPattern
{ get { return m_stopSyncPattern;
} internal set { m_stopSyncPattern = value; }
}

protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
{
base.DecodeMessage(frame, cursor, context);
CFN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
DpcMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
// The warning spans the eight bits just read, and decoding goes on; a mode such as 3 matches
// neither array branch below, so both arrays stay null.
if (DpcMode > 2)
{
context.AddRangeFaultWarning("Range Fault", DpcMode, "DPC_MODE_TYPE not within proper range (0-2)", cursor.BitPosition - 8, cursor.BitPosition - 1);
}
// The same two 16-bit SIR values arrive in opposite order depending on this flag, so the tag type
// chosen decides which field the first value is stored in.
if (context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.PritatroSpecReleaseId, false))
{
TagTARG_SIR_BEFORE_MEAS optionalTARG_SIR_BEFORE_MEAS = new TagTARG_SIR_BEFORE_MEAS();
optionalTARG_SIR_BEFORE_MEAS.Decode(frame, cursor, context);
OptionalTARG_SIR_BEFORE_MEAS = optionalTARG_SIR_BEFORE_MEAS;
}
else
{
TagMEAS_SIR_BEFORE_TARG optionalMEAS_SIR_BEFORE_TARG = new TagMEAS_SIR_BEFORE_TARG();
optionalMEAS_SIR_BEFORE_TARG.Decode(frame, cursor, context);
OptionalMEAS_SIR_BEFORE_TARG = optionalMEAS_SIR_BEFORE_TARG;
}
// The try/finally pops the limit even if a read inside throws, which keeps the cursor's limit
// stack balanced before the stop sync pattern is decoded.
cursor.PushBitLimit(320);
try
{
if (DpcMode == 1)
{
var list = new System.Collections.Generic.List<byte>(300);
for (int i = 0; i < 300; i++)
{
// Each entry comes from a ToUInt32BigEndian read given a width argument of 1, then cast down to a
// byte.
list.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
}
OptionalDPC_0_ARRAY = new ReadOnlyCollection<byte>(list);
}

if (DpcMode == 2)
{
var list2 = new System.Collections.Generic.List<byte>(100);
for (int j = 0; j < 100; j++)
{
// Uses the same per-entry read as mode 1, but takes only 100 entries.
list2.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
}
OptionalDPC_1_ARRAY = new ReadOnlyCollection<byte>(list2);
}
}
finally
{
cursor.PopBitLimit();
}
// Read last, after the bit limit has been popped.
IeStopSyncPattern ieStopSyncPattern = new IeStopSyncPattern();
ieStopSyncPattern.Decode(frame, cursor, context);
stopSyncPattern = ieStopSyncPattern;
}

// Holds the SIR target followed by the SIR measured value, each a signed 16-bit big-endian read;
// each range check warns over the 16 bits just read but keeps the value as read.
[Serializable][global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] public class TagTARG_SIR_BEFORE_MEAS { short m_sirTarget;public short SirTarget_x4 { get { return m_sirTarget;
} internal set { m_sirTarget = value; }
}

short m_sirMeasured;

public short SirMeasured_x4
{ get { return m_sirMeasured;
} internal set { m_sirMeasured = value; }
}
public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
{
SirTarget_x4 = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
if (SirTarget_x4 > 127 || SirTarget_x4 < -8)
{
context.AddRangeFaultWarning("Range Fault", SirTarget_x4, "SIR_TARGET_x4_TYPE not within proper range (-8 - 127)", cursor.BitPosition - 16, cursor.BitPosition - 1);
}
SirMeasured_x4 = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
if (SirMeasured_x4 < -512 || SirMeasured_x4 > 507)
{
context.AddRangeFaultWarning("Range Fault", SirMeasured_x4, "SIR_MEASURED_x4_TYPE not within proper range (-512 - 507)", cursor.BitPosition - 16, cursor.BitPosition - 1);
}
}
public TagTARG_SIR_BEFORE_MEAS()
{
}
} [Serializable][global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] public class TagMEAS_SIR_BEFORE_TARG { short m_sirMeasured;public short SirMeasured_x4 { get { return m_sirMeasured;
} internal set { m_sirMeasured = value; }
}

short m_sirTarget;

public short SirTarget_x4
{ get { return m_sirTarget;
} internal set { m_sirTarget = value; }
}
/// <summary>
/// Mirrors TagTARG_SIR_BEFORE_MEAS.Decode with the reads reversed: the measured value (-512 to 507)
/// comes first, then the target (-8 to 127).
/// </summary>
public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
{
SirMeasured_x4 = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
if (SirMeasured_x4 < -512 || SirMeasured_x4 > 507)
{
context.AddRangeFaultWarning("Range Fault", SirMeasured_x4, "SIR_MEASURED_x4_TYPE not within proper range (-512 - 507)", cursor.BitPosition - 16, cursor.BitPosition - 1);
}
SirTarget_x4 = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
if (SirTarget_x4 > 127 || SirTarget_x4 < -8)
{
context.AddRangeFaultWarning("Range Fault", SirTarget_x4, "SIR_TARGET_x4_TYPE not within proper range (-8 - 127)", cursor.BitPosition - 16, cursor.BitPosition - 1);
}
}
public TagMEAS_SIR_BEFORE_TARG()
{
}
}

}
}
