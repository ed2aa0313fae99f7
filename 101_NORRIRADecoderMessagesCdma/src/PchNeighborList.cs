using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
[Serializable()]
[Message(MessageIdentity.CdmaNeighborList)]
[DisplayName("Neighbor List")]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[ParentMessage((System.Byte)3, typeof(Layer3PchMessage))]
public partial class PchNeighborList : Layer3PchMessage
{
    protected PchNeighborList(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame frame)
        : base(identity, frame)
    {
    }

protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) { return DecodedMessage.InternalCreateMessage(manager, data, typeof (PchNeighborList)); }

protected static Message CreateMessage (MessageIdentity identity, Frame data) { return new PchNeighborList(identity, data); }

[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class ContentsElement
{
private byte m_nGHBR_CONFIG;
public byte NGHBR_CONFIG { get { return m_nGHBR_CONFIG; } internal set { m_nGHBR_CONFIG = value; } }

private UInt16 m_nGHBR_PN;
public UInt16 NGHBR_PN { get { return m_nGHBR_PN; } internal set { m_nGHBR_PN = value; } }

public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
this.NGHBR_CONFIG = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
this.NGHBR_PN = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
}
}

private UInt16 m_pILOT_PN;
public UInt16 PILOT_PN { get { return m_pILOT_PN; } internal set { m_pILOT_PN = value; } }

private byte m_cONFIG_MSG_SEQ;
public byte CONFIG_MSG_SEQ { get { return m_cONFIG_MSG_SEQ; } internal set { m_cONFIG_MSG_SEQ = value; } }

private byte m_pILOT_INC;
public byte PILOT_INC { get { return m_pILOT_INC; } internal set { m_pILOT_INC = value; } }

private ReadOnlyCollection<ContentsElement> m_contents;
public ReadOnlyCollection<ContentsElement> Contents
{
get
{
if (m_contents == null)
m_contents = new ReadOnlyCollection<ContentsElement>(new List<ContentsElement>());
return m_contents;
}
internal set { m_contents = value; }
}

private IeConditionalCrc30Bits m_CRC;
public IeConditionalCrc30Bits CRC { get { return m_CRC; } internal set { m_CRC = value; } }

protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
{
base.DecodeMessage(frame, cursor, context);
//restrict any possible problems in decoding MSG_LEN += Layer2 content length
cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(30, cursor.BitsLeft, context));
try
{
this.PILOT_PN = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
this.CONFIG_MSG_SEQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
this.PILOT_INC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
{
List<ContentsElement> newContents = new List<ContentsElement>(1024);
for (int i = 0; i < 1024 && cursor.BitsLeft >= 12; i++)
{
ContentsElement newContentsElement = new ContentsElement();
newContentsElement.Decode(frame, cursor, context);
newContents.Add(newContentsElement);
}
this.Contents = new ReadOnlyCollection<ContentsElement>(newContents);
}

 
}
finally
    {
        cursor.PopBitLimit();
    }

{
IeConditionalCrc30Bits varCRC = new IeConditionalCrc30Bits();
varCRC.Decode(frame, cursor, context);
this.CRC = varCRC;
}
}
}
}
