namespace NORRIRA.Equipment.OnDevice.Messages.IPRecording.Requests
{
    using NORRIRA.Equipment.OnDevice.Executers.IP;
    using NORRIRA.Services.Settings;

    /// <summary>
    /// The half of SetIPRecordingConfigurationRequest that stood nowhere, written from its caller (the start IP
    /// sniffing executer): the filter and packet size of the settings, as IpRecordingExtensions turns them into the
    /// device's values; all protocols and interfaces (0; guess).
    /// </summary>
    public partial class SetIPRecordingConfigurationRequest
    {
        public SetIPRecordingConfigurationRequest(ushort contextId, StartIPSniffingSettings settings)
            : base(contextId, (ushort) NORRIRA.Equipment.OnDevice.Messages.IP.Enums.OperationIdIPSniff.SetIPRecordingConfiguration, PayloadLength())
        {
            this.SetupFields();
            this.filter.Value = settings.FilterMode.ToIpRecordingFilter();
            this.packetSize.Value = settings.PacketSize.ToIpRecordingPacketSize();
            this.protocols.Value = 0;
            this.interfaces.Value = 0;
        }
    }
}
