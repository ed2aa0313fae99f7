using System;
using System.Text;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.OnDeviceHttp
{
/// <summary>
/// Represents a HTTP Get Log Report message
/// </summary>
[Serializable]
[Message((MessageIdentity)36358)]
[DisplayName("HTTP Get Log Report")]
[ParentMessage(new Byte[] { 16, 4 }, typeof(OnDeviceHttpMessage))]
[MessagePath("Mode Reports;OnDevice;HTTP")]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class OnDeviceHttpGetLogReport : OnDeviceHttpMessage
{
    /// <summary>
    /// Determines whether a message matches the specified message type packet
    /// </summary>
    protected static NORRIRA.DataModel.Message IdentifyMessage(
        NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager,
        NORRIRA.DataModel.Cursor cursor,
        NORRIRA.DataModel.Frame data,
        NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
    {
        return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage( manager, data, typeof( NORRIRA.Decoder.Messages.OnDeviceHttp.OnDeviceHttpGetLogReport ) );
    }

    /// <summary>
    /// Create a message of minimum size without raw data
    /// </summary>
    /// <param name="identity">message id</param>
    /// <param name="data">DataFrame instance</param>
    /// <returns>Message with raw data</returns>
    protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
    {
        return new OnDeviceHttpGetLogReport(identity, data);
    }

    /// <summary>
    /// Construct a HTTP Get Log Report message
    /// </summary>
    /// <param name="data">DataFrame instance</param>
    protected OnDeviceHttpGetLogReport(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        : base( identity, data )
    {
    }

    private Int64 id;

    /// <summary>
    /// Id field<c>Int64</c>
    /// </summary>
    /// <remarks>
    /// No remarks.
    /// </remarks>
    public Int64 Id
    {
        get
        {
            return this.id;
        }
        internal set
        {
            this.id = value;
        }
    }

    private NORRIRA.Decoder.Messages.OnDeviceHttp.DownloadStatus downloadStatus;

    /// <summary>
    /// Download Status field<c>DownloadStatus</c>
    /// </summary>
    /// <remarks>
    /// No remarks.
    /// </remarks>
    public NORRIRA.Decoder.Messages.OnDeviceHttp.DownloadStatus DownloadStatus
    {
        get
        {
            return this.downloadStatus;
        }
        internal set
        {
            this.downloadStatus = value;
        }
    }

    private Int64 totalBytes;

    /// <summary>
    /// Total Bytes field<c>Int64</c>
    /// </summary>
    /// <remarks>
    /// No remarks.
    /// </remarks>
    public Int64 TotalBytes
    {
        get
        {
            return this.totalBytes;
        }
        internal set
        {
            this.totalBytes = value;
        }
    }

    private Int64 downloadTimeMs;

    /// <summary>
    /// Download Time Ms field<c>Int64</c>
    /// </summary>
    /// <remarks>
    /// No remarks.
    /// </remarks>
    public Int64 DownloadTimeMs
    {
        get
        {
            return this.downloadTimeMs;
        }
        internal set
        {
            this.downloadTimeMs = value;
        }
    }

    private Byte reasonLength;

    /// <summary>
    /// Reason Length field<c>UInt8</c>
    /// </summary>
    /// <remarks>
    /// No remarks.
    /// </remarks>
    public Byte ReasonLength
    {
        get
        {
            return this.reasonLength;
        }
        internal set
        {
            this.reasonLength = value;
        }
    }

    private NORRIRA.Decoder.Messages.SharedUtility.IeUtf8StringNullTerminated optionalReason;

    /// <summary>
    /// Optional Reason field<c>IeUtf8StringNullTerminated</c>
    /// </summary>
    /// <remarks>
    /// No remarks.
    /// </remarks>
    public NORRIRA.Decoder.Messages.SharedUtility.IeUtf8StringNullTerminated OptionalReason
    {
        get
        {
            return this.optionalReason;
        }
        internal set
        {
            this.optionalReason = value;
        }
    }

    /// <summary>
    /// Decode the specified message data packet and populate the local instance variables.
    /// </summary>
    /// <param name='frame'>A frame containing the message data.</param>
    /// <param name='cursor'>Current cursor into the frame, cursor is
    /// moved forward as the message is decoded.</param>
    /// <param name='context'>A Decoder Context reference that
    /// contains the context information to decode a message.</param>
    protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
        base.DecodeMessage( frame, cursor, context );
        Id = DataBitConverter.ToInt64LittleEndian(frame.Data, cursor);
        DownloadStatus = (NORRIRA.Decoder.Messages.OnDeviceHttp.DownloadStatus)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
        TotalBytes = DataBitConverter.ToInt64LittleEndian(frame.Data, cursor);
        DownloadTimeMs = DataBitConverter.ToInt64LittleEndian(frame.Data, cursor);
        ReasonLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        if (this.ReasonLength > 0) 
        {
            IeUtf8StringNullTerminated optionalReasonTemp = new IeUtf8StringNullTerminated();
            optionalReasonTemp.Decode(frame, cursor, context);
            OptionalReason = optionalReasonTemp;
        }
    }
}
}
