namespace NORRIRA.Decoder.Messages.Data
{
#region Using Directives

using System;
using System.Diagnostics.CodeAnalysis;
using System.Net;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;
using System.ComponentModel;

#endregion

/// <summary>
/// Internal support message used by the DataServices plugin to notify another plugin of a KPI of interest.
/// </summary>
[Serializable]
[DisplayName("Data Services Kpi Marker Message")]
[Message(MessageIdentity.DataServicesKpiMarkerMessage)]
[MessagePath("Data Reports")]
[ParentMessage(0, typeof(DataObjectMessage))]
public class DataServicesKpiMarkerMessage : DataObjectMessage
{
    public DataServicesKpiMarker KpiMarker => ((DataServicesKpiMarkerFrame)Frame).KpiMarker;

    /// <summary>
    /// The raw frame value is cast straight to ServiceType; C# does not validate enum casts, so an
    /// undefined number passes through as an unnamed value.
    /// </summary>
    public ServiceType ServiceType => (ServiceType)((DataServicesKpiMarkerFrame)Frame).ServiceType;

    public IPAddress SourceAddress => ((DataServicesKpiMarkerFrame)Frame).SourceAddress;

    /// <summary>
    /// Allocates a message instance.
    /// </summary>
    protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
    {
        // Only a DataServicesKpiMarkerFrame is accepted, and all three property casts depend on
        // that.
        return new DataServicesKpiMarkerMessage(identity, ObjectFrameHelpers.CheckFrame<DataServicesKpiMarkerFrame>(frame as ObjectFrame));
    }

    /// <summary>
    /// Constructor this instance.
    /// </summary>
    protected DataServicesKpiMarkerMessage(MessageIdentity identity, DataObjectFrame frame)
        : base(identity, frame)
    {
    }
}
}
