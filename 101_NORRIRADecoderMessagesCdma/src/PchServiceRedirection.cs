using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace
     NORRIRA.Decoder.Messages.Cdma
{
[Serializable()]
[Message(MessageIdentity.CdmaServiceRedirection)]
[DisplayName("Service Redirection")]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[ParentMessage((System.Byte)16, typeof(Layer3PchMessage))]
public class PchServiceRedirection : Layer3PchMessage
{
protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) { return DecodedMessage.InternalCreateMessage(manager, data, typeof (PchServiceRedirection)); }

protected static Message CreateMessage (MessageIdentity identity, Frame data) { return new PchServiceRedirection(identity, data); }

protected PchServiceRedirection(MessageIdentity identity, Frame data)
             :
        base(identity, data)
    {

    }
private IeConditionalCdmaLayer2PagingHeader m_layer2Block;
public IeConditionalCdmaLayer2PagingHeader layer2Block { get { return m_layer2Block; } internal set { m_layer2Block = value; } }

private byte m_rETURN_IF_FAIL;
public byte RETURN_IF_FAIL { get { return m_rETURN_IF_FAIL; } internal set { m_rETURN_IF_FAIL = value; } }

private byte m_dELETE_TMSI;
public byte DELETE_TMSI { get { return m_dELETE_TMSI; } internal set { m_dELETE_TMSI = value; } }

private byte m_rEDIRECT_TYPE;
public byte REDIRECT_TYPE { get { return m_rEDIRECT_TYPE; } internal set { m_rEDIRECT_TYPE = value; } }

private IeRedirectionSystemSpecific m_RedirectionSystemSpecific;
public IeRedirectionSystemSpecific RedirectionSystemSpecific { get { return m_RedirectionSystemSpecific; } internal set { m_RedirectionSystemSpecific = value; } }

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
this.RETURN_IF_FAIL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
this.DELETE_TMSI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
this.REDIRECT_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
IeRedirectionSystemSpecific newRedirectionSystemSpecific = new IeRedirectionSystemSpecific();
newRedirectionSystemSpecific.Decode (frame, cursor, context, 0);
this.RedirectionSystemSpecific = newRedirectionSystemSpecific;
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
