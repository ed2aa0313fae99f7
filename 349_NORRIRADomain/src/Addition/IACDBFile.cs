/*
 * Declares an addition that lists the supported ACDB files, reports the current one and switches
 * to a file by name.
 */
using System.Collections.Generic;
using NORRIRA.Configuration;
using NORRIRA.Domain.Properties;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Domain.Addition
{
    [CategoryGridCategory("ACDBFileName", typeof (Resources))]
    public interface IACDBFile : IAddition
    {
        IEnumerable<string> ACDBFileSupported { get; }

        string CurrentACDBFile { get; }

        bool SetACDBFile(string fileName);
    }
}
