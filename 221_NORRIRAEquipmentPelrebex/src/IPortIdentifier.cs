/*
 * Declares an internal identifier that exposes AT and log port names and identifies a device as a
 * CCR iterator of tasks.
 */
namespace NORRIRA.Equipment.Pelrebex
{
    using System.Collections.Generic;

    using Microsoft.Ccr.Core;

    using global::NORRIRA.DataModel;
    using global::NORRIRA.Equipment.Framework;

    internal interface IPortIdentifier
    {
        PortName AtPort { get; }

        PortName LogPort { get; }

        IEnumerator<ITask> Identify(DeviceInformation deviceInformation);
    }
}
