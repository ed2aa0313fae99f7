/*
 * Contract for a scan link. It is activated, runs scans from request frames and stops them by scan
 * id. It reports requests and responses through separate events and shares a measurement points
 * budget.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Request;
using NORRIRA.Equipment.PCTEL.Utility;

namespace NORRIRA.Equipment.PCTEL.ApiDevices.PctelDataLinks
{
    internal interface IScanDataLink
    {
        bool Activate();
        void Deactivate();
        bool Activated { get; }
        event EventHandler<FrameEventArgs> ResponseReceived;
        event EventHandler<FrameEventArgs> RequestReceived;

        Frame DeviceInformation { get; }
        MeasurementPointsManager MeasurementPointsManager { get; }

        ApiStatus RunScan(PctelApiRequestFrame frame);
        ApiStatus StopScan(int scanId);
    }
}
