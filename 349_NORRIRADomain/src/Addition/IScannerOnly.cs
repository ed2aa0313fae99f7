/*
 * Declares an addition reporting a single scanner-only flag.
 */
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Domain.Addition
{
    public interface IScannerOnly : IAddition
    {
        bool IsScannerOnly { get; }
    }
}
