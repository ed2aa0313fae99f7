using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
[Serializable()]
[Message(MessageIdentity.CdmaUserZoneReject)]
[DisplayName("User Zone Reject")]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[ParentMessage((System.Byte)28, typeof(Layer3PchMessage))]
public class PchUserZoneReject : Layer3PchMessage
{
protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) { return DecodedMessage.InternalCreateMessage(manager, data, typeof (PchUserZoneReject)); }

protected static Message CreateMessage (MessageIdentity identity, Frame data) { return new PchUserZoneReject(identity, data); }

protected PchUserZoneReject(MessageIdentity identity, Frame data)
             :
        base(identity, data)
    {

    }

[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class TagINCL_UZID_ASSIGN_INCL
{
private UInt16 m_aSSIGN_UZID;
public UInt16 ASSIGN_UZID { get { return m_aSSIGN_UZID; } internal set { m_aSSIGN_UZID = value; } }
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
this.ASSIGN_UZID = (UInt16)DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
}
}

private IeConditionalCdmaLayer2PagingHeader m_layer2Block;
public IeConditionalCdmaLayer2PagingHeader layer2Block { get { return m_layer2Block; } internal set { m_layer2Block = value; } }

private UInt16 m_rEJECT_UZID;
public UInt16 REJECT_UZID { get { return m_rEJECT_UZID; } internal set { m_rEJECT_UZID = value; } }

private byte m_rEJECT_ACTION_INDI;
public byte REJECT_ACTION_INDI { get { return m_rEJECT_ACTION_INDI; } internal set { m_rEJECT_ACTION_INDI = value; } }

private byte m_UZID_ASSIGN_INCL;
public byte UZID_ASSIGN_INCL { get { return m_UZID_ASSIGN_INCL; } internal set { m_UZID_ASSIGN_INCL = value; } }

public TagINCL_UZID_ASSIGN_INCL OptionalINCL_UZID_ASSIGN_INCL
{
get { return m_OptionalINCL_UZID_ASSIGN_INCL; }
internal set { m_OptionalINCL_UZID_ASSIGN_INCL = value; }
}
private TagINCL_UZID_ASSIGN_INCL m_OptionalINCL_UZID_ASSIGN_INCL;

private IeConditionalCrc30Bits m_CRC;
public IeConditionalCrc30Bits CRC { get { return m_CRC; } internal set { m_CRC = value; } }

protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
{
base.DecodeMessage(frame, cursor, context);
//restrict any possible problems in decoding MSG_LEN += Layer2 content length
cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(30, cursor.BitsLeft, context));
try
{
// IE ConditionalCdmaLayer2PagingHeader layer2Block;
{
// IE ConditionalCdmaLayer2PagingHeader
IeConditionalCdmaLayer2PagingHeader varlayer2Block = new IeConditionalCdmaLayer2PagingHeader();
varlayer2Block.Decode(frame, cursor, context);
this.layer2Block = varlayer2Block;
}
this.REJECT_UZID = (UInt16)DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
this.REJECT_ACTION_INDI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
this.UZID_ASSIGN_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);



{
if(this.UZID_ASSIGN_INCL == 1)
{
TagINCL_UZID_ASSIGN_INCL newOptionalINCL_UZID_ASSIGN_INCL = new TagINCL_UZID_ASSIGN_INCL();
newOptionalINCL_UZID_ASSIGN_INCL.Decode(frame, cursor, context);
this.OptionalINCL_UZID_ASSIGN_INCL = newOptionalINCL_UZID_ASSIGN_INCL;
}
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
