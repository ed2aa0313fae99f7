/*
 * Decodes a downlink PDP packet data report. After the base header it reads, in order from one
 * cursor, a 16-bit big-endian length, that many payload bytes capped at 1200, and a stop sync
 * pattern. A length above 1200 raises a range warning but does not stop decoding.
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
/// DataBlocks never returns null: if nothing has been set, the getter lazily creates and returns an
/// empty read-only collection.
/// </summary>
[Serializable][ParentMessage(new ushort[]{3,2008}, typeof(PritatroGeneralFormatMessage))][global::System.ComponentModel.DisplayName("PDP Dl Packet Data Report")][Message(MessageIdentity.PritatroPdpDlPacketDataReport)][global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] public class PritatroPdpDlPacketDataReport : PritatroGeneralFormatMessage { ReadOnlyCollection<byte> m_dataBlocks;public ReadOnlyCollection<byte> DataBlocks
{ get
{ if (m_dataBlocks == null)
m_dataBlocks = new ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
return m_dataBlocks;
}
internal set
{ m_dataBlocks = value;
}
}

protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
{
return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroPdpDlPacketDataReport));
}
protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
{
return new PritatroPdpDlPacketDataReport(identity, data);
}
protected PritatroPdpDlPacketDataReport(MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
{
}
ushort m_dataLength;public ushort DataLength
{ get { return m_dataLength;
} internal set { m_dataLength = value; }
}

IeStopSyncPattern m_stopSyncPattern;public IeStopSyncPattern stopSyncPattern
{ get { return m_stopSyncPattern;
} internal set { m_stopSyncPattern = value;
}
}

protected internal override void DecodeMessage(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
{
base.DecodeMessage(frame, cursor, context);
DataLength = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
// The warning covers the 16 bits of the length field just read.
if (DataLength > 1200)
{
context.AddRangeFaultWarning("Range Fault", DataLength, "DATA_LENGTH_TYPE not within proper range (0 - 1200)", cursor.BitPosition - 16, cursor.BitPosition - 1);
}
// The capacity and the loop both stop at the smaller of DataLength and 1200. For example, a length
// of 40 reads 40 bytes, while a length of 1500 warns and reads only 1200, so the stop sync pattern
// is decoded from the byte right after those 1200.
var list = new System.Collections.Generic.List<byte>(DataLength > 1200 ? 1200 : DataLength);
for (int num = 0; num < 1200 && num < DataLength; num++)
{
list.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
}
DataBlocks = new ReadOnlyCollection<byte>(list);
IeStopSyncPattern ieStopSyncPattern = new IeStopSyncPattern();
// Read only after the payload loop, so where it starts depends on how many bytes the loop
// consumed.
ieStopSyncPattern.Decode(frame, cursor, context);
stopSyncPattern = ieStopSyncPattern;
}

}

}
