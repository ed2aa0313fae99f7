using System;
using System.Text;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDeviceCommon;

namespace NORRIRA.Decoder.Messages.OnDeviceHttp
{
/// <summary>
/// Represents a HTTP Post Kpi Report message
/// </summary>
[Serializable]
[Message((MessageIdentity)36371)]
[DisplayName("HTTP Post Kpi Report")]
[ParentMessage(new Byte[] { 49, 4 }, typeof(OnDeviceHttpMessage))]
[MessagePath("Mode Reports;OnDevice;HTTP")]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class OnDeviceHttpPostKpiReport : OnDeviceHttpMessage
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
        return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage( manager, data, typeof( NORRIRA.Decoder.Messages.OnDeviceHttp.OnDeviceHttpPostKpiReport ) );
    }

    /// <summary>
    /// Create a message of minimum size without raw data
    /// </summary>
    /// <param name="identity">message id</param>
    /// <param name="data">DataFrame instance</param>
    /// <returns>Message with raw data</returns>
    protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
    {
        return new OnDeviceHttpPostKpiReport(identity, data);
    }

    /// <summary>
    /// Construct a HTTP Post Kpi Report message
    /// </summary>
    /// <param name="data">DataFrame instance</param>
    protected OnDeviceHttpPostKpiReport(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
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

    private DataServicesKpiMarker dataServicesKpiMarker;

    /// <summary>
    /// Data Services Kpi Marker field<c>DataServicesKpiMarker</c>
    /// </summary>
    /// <remarks>
    /// No remarks.
    /// </remarks>
    public DataServicesKpiMarker DataServicesKpiMarker
    {
        get
        {
            return this.dataServicesKpiMarker;
        }
        internal set
        {
            this.dataServicesKpiMarker = value;
        }
    }

    private Int64 packetTime;

    /// <summary>
    /// Packet Time field<c>Int64</c>
    /// </summary>
    /// <remarks>
    /// No remarks.
    /// </remarks>
    public Int64 PacketTime
    {
        get
        {
            return this.packetTime;
        }
        internal set
        {
            this.packetTime = value;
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
        DataServicesKpiMarker = (DataServicesKpiMarker)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
        PacketTime = DataBitConverter.ToInt64LittleEndian(frame.Data, cursor);
    }
}
}
