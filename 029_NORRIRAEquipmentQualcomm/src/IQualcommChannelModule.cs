using System;
using NORRIRA.Core;
using NORRIRA.Equipment.Qualcomm.LogBuilder;

namespace NORRIRA.Equipment.Qualcomm
{
    using Data = NORRIRA.Core.Data;
    public interface IQualcommChannelModule
    {
        Action<LogFrame> SendLog { get; set; }

        Action<Data> SendRequest { get; set; }

        /// <summary>
        /// Used by the channel module to communicate to the AT channel to let another module access
        /// the hardware (used for sniffer method)
        /// By going through the AT channel it will be easy to synchronize the access from several channels
        /// </summary>
        QualcommAtSupervisor AtSupervisor { get; set; }
    }
}
