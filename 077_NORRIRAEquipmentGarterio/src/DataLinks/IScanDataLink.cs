namespace NORRIRA.Equipment.Garterio.DataLinks
{
    #region Usings

    using System;
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.Frames.Garterio;
    using NORRIRA.Equipment.Frames.Garterio.Request;
    using NORRIRA.Equipment.Frames.Garterio.Response;
    using NORRIRA.Services;

    #endregion

    /// <summary>The ScanDataLink interface.</summary>
    internal interface IScanDataLink
    {
        #region Events

        /// <summary>The response received.</summary>
        event EventHandler<FrameEventArgs> ResponseReceived;

        /// <summary>The request received.</summary>
        event EventHandler<FrameEventArgs> RequestReceived;

        #endregion

        #region Properties

        /// <summary>Gets the maximum concurrent scans.</summary>
        int MaxConcurrentScans { get; }

        /// <summary>Gets a value indicating whether is active.</summary>
        bool Activated { get; }

        /// <summary>Gets the device information.</summary>
        Frame DeviceInformation { get; }

        /// <summary> Gets the device Id.</summary>
        int DeviceId { get; }

        /// <summary>Gets the reserved scan ids.</summary>
        List<int> ReservedScanId { get; }

        #endregion

        #region Public Methods and Operators

        /// <summary>Sets and Activates Data Link</summary>
        bool Activate();

        /// <summary>The deactivate.</summary>
        void Deactivate();

        /// <summary>Commands to Run Scan</summary>
        /// <param name="frame">Garterio control object. This object should provide the required ScanId</param>
        /// <returns>Success</returns>
        bool RunScan(GarterioApiRequestFrame frame);

        /// <summary>Commands Garterio equipment to stop specific data link</summary>
        /// <param name="scanId">ScanId to stop</param>
        /// <returns>Success</returns>
        bool StopScan(int scanId);

        /// <summary>Gets a reserved Scan Id.</summary>
        /// <returns>The reserved scan id.</returns>
        int GetReservedScanId();

        /// <summary>Removes Scan Id from list of reserved IDs.</summary>
        /// <param name="scanId">The scan id.</param>
        void FreeScanId(int scanId);
        #endregion

    }
}
