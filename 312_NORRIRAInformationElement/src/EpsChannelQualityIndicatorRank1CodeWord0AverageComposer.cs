/*
 * Provides a composer base for the rank 1 codeword 0 average element. Create wraps a dictionary of
 * byte values in a new element and sends it, and CreateOutOfContext sends an element built without
 * a value. LatestEpsChannelQualityIndicatorRank1CodeWord0 records the last element sent and
 * decides whether the valueless send happens.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{


    /// <summary>
    /// A <see cref="Composer"/> that processes the
    /// <see cref="EpsChannelQualityIndicatorRank1CodeWord0Average"/> information element.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsChannelQualityIndicatorRank1CodeWord0Average)]
    public abstract class EpsChannelQualityIndicatorRank1CodeWord0AverageComposer : Composer
    {	
        protected void Create(UtcTime utcTime,
                              IDictionary<int, byte> value)
        {
            LatestEpsChannelQualityIndicatorRank1CodeWord0 = new EpsChannelQualityIndicatorRank1CodeWord0Average(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsChannelQualityIndicatorRank1CodeWord0);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Skipped when nothing was created yet or the latest element is already out of
            // context, so calls before the first Create send nothing.
            if (null == LatestEpsChannelQualityIndicatorRank1CodeWord0)
                return;
            if (LatestEpsChannelQualityIndicatorRank1CodeWord0.InContext == false)
                return;
            LatestEpsChannelQualityIndicatorRank1CodeWord0 = new EpsChannelQualityIndicatorRank1CodeWord0Average(utcTime, ProviderInstanceIdentity);
            Send(LatestEpsChannelQualityIndicatorRank1CodeWord0);
        }

        protected EpsChannelQualityIndicatorRank1CodeWord0Average LatestEpsChannelQualityIndicatorRank1CodeWord0 { get; private set; }
    }
}
