/*
 * Declares a root-hub flag and, per ACM category, a map keyed by int to lists of (int, StreamType)
 * pairs.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;

namespace NORRIRA.Domain.Components
{
    public interface IAcmSelector
    {
        bool UseRootHub { get; }

        Dictionary<int, List<System.Tuple<int, StreamType>>> GetAcmChipsetPortNumberMappedStreamPortNumber(
            AcmCategory acmCategory);
    }
}
