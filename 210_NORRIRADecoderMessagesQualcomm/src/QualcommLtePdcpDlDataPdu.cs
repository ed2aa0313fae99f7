namespace NORRIRA.Decoder.Messages.Qualcomm
{
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.Internal;
using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[ParentMessage(0xB0A1, typeof(QualcommLteLogrecordMessage))]
[MessageAttribute(MessageIdentity._0xA9A1)]
[DisplayName("PDCP DL Data PDU")]
public class QualcommLtePdcpDlDataPdu : QualcommLteLogrecordMessage
{
    private IeLtePdcpLogPacketStructure m_contents;

    /** Identifies the Qualcomm log message QualcommLtePdcpDlDataPdu. */
    protected static new Message IdentifyMessage(HierarchyManager manager,
                                            Cursor cursor,
                                            Frame data,
                                            MessageIdentificationContext context)
    {
        return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLtePdcpDlDataPdu));
    }

    /** Creates an instance of the class QualcommLtePdcpDlDataPdu. */
    protected new static Message CreateMessage(MessageIdentity identity, Frame data)
    {
        return new QualcommLtePdcpDlDataPdu(identity, data);
    }

    /** Protected constructor for the class QualcommLtePdcpDlDataPdu. */
    protected QualcommLtePdcpDlDataPdu(MessageIdentity identity, Frame data) :
        base (identity, data)
    {
    }

    public IeLtePdcpLogPacketStructure Contents
    {
        get
        {
            return this.m_contents;
        }

        internal set
        {
            this.m_contents = value;
        }
    }

    /** Decodes the message. */
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        base.DecodeMessage(frame, cursor, context);
        IeLtePdcpLogPacketStructure contents = new IeLtePdcpLogPacketStructure();
        contents.Decode(frame, cursor, context);
        Contents = contents;
    }

}


}
