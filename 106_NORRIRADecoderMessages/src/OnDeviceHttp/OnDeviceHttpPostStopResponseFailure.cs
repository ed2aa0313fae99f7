using System;
using System.Text;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDeviceCommon;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.OnDeviceHttp
{
/// <summary>
/// Represents a HTTP Post Stop Response Failure message
/// </summary>
[Serializable]
[Message((MessageIdentity)36364)]
[DisplayName("HTTP Post Stop Response Failure")]
[ParentMessage(new Byte[] { 33, 3 }, typeof(OnDeviceHttpMessage))]
[MessagePath("Mode Reports;OnDevice;HTTP")]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class OnDeviceHttpPostStopResponseFailure : OnDeviceHttpMessage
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
        return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage( manager, data, typeof( NORRIRA.Decoder.Messages.OnDeviceHttp.OnDeviceHttpPostStopResponseFailure ) );
    }

    /// <summary>
    /// Create a message of minimum size without raw data
    /// </summary>
    /// <param name="identity">message id</param>
    /// <param name="data">DataFrame instance</param>
    /// <returns>Message with raw data</returns>
    protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
    {
        return new OnDeviceHttpPostStopResponseFailure(identity, data);
    }

    /// <summary>
    /// Construct a HTTP Post Stop Response Failure message
    /// </summary>
    /// <param name="data">DataFrame instance</param>
    protected OnDeviceHttpPostStopResponseFailure(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        : base( identity, data )
    {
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

    private NORRIRA.Decoder.Messages.OnDeviceHttp.HttpServiceErrorCause httpServiceErrorCause;

    /// <summary>
    /// Http Service Error Cause field<c>HttpServiceErrorCause</c>
    /// </summary>
    /// <remarks>
    /// No remarks.
    /// </remarks>
    public NORRIRA.Decoder.Messages.OnDeviceHttp.HttpServiceErrorCause HttpServiceErrorCause
    {
        get
        {
            return this.httpServiceErrorCause;
        }
        internal set
        {
            this.httpServiceErrorCause = value;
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
        ReasonLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        if (this.ReasonLength > 0) 
        {
            IeUtf8StringNullTerminated optionalReasonTemp = new IeUtf8StringNullTerminated();
            optionalReasonTemp.Decode(frame, cursor, context);
            OptionalReason = optionalReasonTemp;
        }
        HttpServiceErrorCause = (NORRIRA.Decoder.Messages.OnDeviceHttp.HttpServiceErrorCause)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
    }
}
}
