using System;
using System.Text;
using System.ComponentModel;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(MessageIdentity.QualcommImsVdjEnqueueEnum)]
[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(5579, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommLogrecordMessage))]
[NORRIRA.Decoder.Framework.MessageIdentification.MessagePath("Mode Reports;Qualcomm;IMS")]
[DisplayName("VDJ Enqueue")]
public class QualcommImsVdjEnqueue : NORRIRA.Decoder.Messages.Qualcomm.QualcommLogrecordMessage
{
#region "Fields"
private System.Byte m_version;
private System.Byte m_qCnt;
private System.UInt16 m_flowId;
private System.UInt16 m_vdjSequenceNumber;
private System.UInt32 m_rtpTimestamp;
private System.UInt32 m_frameRxTimeHigh;
private System.UInt32 m_frameRxTimeLow;
private System.UInt16 m_frameSize;
private VdjEnqueueResult m_enqueueResult;
private System.UInt32 m_totalFrameCount;
#endregion
#region "Methods"
protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
{
    return DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommImsVdjEnqueue));
}
protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
{
    return new QualcommImsVdjEnqueue(identity, data);
}
#endregion
protected QualcommImsVdjEnqueue(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) :
    base(identity, data)
{
}
public byte Version
{
    get
    {
        return m_version;
    }
    internal set
    {
        m_version = value;
    }
}
public byte QCnt
{
    get
    {
        return m_qCnt;
    }
    internal set
    {
        m_qCnt = value;
    }
}
public ushort FlowId
{
    get
    {
        return m_flowId;
    }
    internal set
    {
        m_flowId = value;
    }
}
public ushort VdjSequenceNumber
{
    get
    {
        return m_vdjSequenceNumber;
    }
    internal set
    {
        m_vdjSequenceNumber = value;
    }
}
public uint RtpTimestamp
{
    get
    {
        return m_rtpTimestamp;
    }
    internal set
    {
        m_rtpTimestamp = value;
    }
}
public uint FrameRxTimeHigh
{
    get
    {
        return m_frameRxTimeHigh;
    }
    internal set
    {
        m_frameRxTimeHigh = value;
    }
}
public uint FrameRxTimeLow
{
    get
    {
        return m_frameRxTimeLow;
    }
    internal set
    {
        m_frameRxTimeLow = value;
    }
}
public ushort FrameSize
{
    get
    {
        return m_frameSize;
    }
    internal set
    {
        m_frameSize = value;
    }
}
public VdjEnqueueResult EnqueueResult
{
    get
    {
        return m_enqueueResult;
    }
    internal set
    {
        m_enqueueResult = value;
    }
}
public uint TotalFrameCount
{
    get
    {
        return m_totalFrameCount;
    }
    internal set
    {
        m_totalFrameCount = value;
    }
}
protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
{
    base.DecodeMessage(frame, cursor, context);
    this.Version = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    if (((Version < 1) 
                || (Version > 1)))
    {
        context.AddRangeFaultWarning(("Invalid value for " + ("Version" + (". Will limit decoding of message. Rejected value= " + (this.Version + "; Valid range= value >= 1 AND value <= 1")))), this.Version, "", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
    }
    this.QCnt = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    this.FlowId = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
    this.VdjSequenceNumber = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
    cursor.Move(16);
    this.RtpTimestamp = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
    this.FrameRxTimeHigh = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
    this.FrameRxTimeLow = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
    this.FrameSize = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
    System.UInt32 temp_EnqueueResult = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 16);
    this.EnqueueResult = ((VdjEnqueueResult)(temp_EnqueueResult));
    this.TotalFrameCount = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
}
}
}
