using System;
using System.Collections.Generic;
using NORRIRA.Equipment.PCTEL.Application;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Equipment.PCTEL.Application.Option;
using NORRIRA.Equipment.PCTEL.Utility;

namespace NORRIRA.Equipment.PCTEL.Executers
{
    /// <summary>
    /// Executer of PCTEL service.
    /// </summary>
    interface IPCTELServiceExecuter : IDisposable
    {
        /// <summary>
        /// Gets or sets pctel hardware identifiers.
        /// </summary>
        PctelIdentifier PctelIdentifier { get;set; }

        /// <summary>
        /// Access to scan number manager.
        /// </summary>
        ScanNumberManager ScanNumberManager { set;get; }

        /// <summary>
        /// List of option codes associated with hardware device.
        /// </summary>
        IEnumerable<OptionCode> Options { get; set; }

        /// <summary>
        /// Enable access to measurement points.
        /// </summary>
        /// <remarks>Data about measurement points are filled by each individual data request command.</remarks>
        MeasurementPointsManager MeasurementPointsManager { get; set; }

        /// <summary>
        /// Remove all configured scan numbers.
        /// </summary>
        void RemoveAllScanNumbers();
    }
}
