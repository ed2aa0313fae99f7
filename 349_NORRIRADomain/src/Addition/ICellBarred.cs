/*
 * Declares per-technology cell barring: Capabilities lists the technologies covered,
 * GetSupportedOptions gives one technology's options, SetCellBar applies an option, and
 * GetCurrentBarred reads it back.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Domain.Properties;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Domain.Addition
{
    [CategoryGridCategory("CellBarredName", typeof(Resources))]
    public interface ICellBarred : IAddition
    {
        IEnumerable<Technology> Capabilities { get; }

        IEnumerable<CellBarredOption> GetSupportedOptions(TechnologyDescriptor technology);

        bool SetCellBar(TechnologyDescriptor technology, CellBarredOption option);

        CellBarredOption GetCurrentBarred(TechnologyDescriptor technology);

        string Information { get; }
    }
}
