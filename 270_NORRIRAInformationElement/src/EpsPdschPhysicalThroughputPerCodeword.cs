/*
 * Defines the keys 0 and 1, which pick the single-carrier codeword 0 and codeword 1 entries of
 * this throughput element.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.InformationElementBaseClasses;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsPdschPhysicalThroughputPerCodeword : InformationElementIReadOnlyDictionaryThroughput<EpsPdschPhysicalThroughputPerCodeword>
    {
        public const Int32 SingleCarrierCodeword0Key = 0;

        public const Int32 SingleCarrierCodeword1Key = 1;
    }
}
