/*
 * Hardware and OS details of a computer, with processors and disks as collections and a BinaryData
 * string.
 */
using System.Collections.Generic;

namespace NORRIRA.Domain.Route
{
    public interface ISystemInformation
    {
        Computer Computer { get; }

        OperatingSystem OperatingSystem { get; }

        ICollection<Processor> Processors { get; }

        ICollection<Disk> Disks { get; }

        Memory Memory { get; }

        string BinaryData { get; }
    }
}
