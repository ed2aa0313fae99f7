/*
 * Tracks the latest HSPA session type and transport block size table received, and answers two
 * questions from them: whether MIMO is configured, and which table key matches an actual block
 * size. BaseComposerTask is a choice between two receives, each filtered by information element
 * identity, whose handlers overwrite the stored values. Until a value has arrived, or while it is
 * out of context, the queries fall back to false or -1. An out-of-context table also triggers an
 * out-of-context output.
 */
using System;
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.HspaSessionType)]
    [ComposerDependency(InformationElementIdentity.HspaTransportBlockSizeByIndex)]
    public abstract class HspaTransportBlockSizeDistributionByIndexCurrentComposer : NORRIRA.InformationElement.HspaTransportBlockSizeDistributionByIndexCurrentComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<HspaSessionType>(ie => ie.IsInformationElement(InformationElementIdentity.HspaSessionType), OnHspaSessionType), ComposerTaskBuilder.Receive<HspaTransportBlockSizeByIndex>(ie => ie.IsInformationElement(InformationElementIdentity.HspaTransportBlockSizeByIndex), OnHspaTransportBlockSizeByIndex));
            }
        }
        protected HspaSessionType LatestHspaSessionType
        {
            get
            {
                return latestHspaSessionType;
            }
            private set
            {
                latestHspaSessionType = value;
            }
        }
        protected HspaTransportBlockSizeByIndex LatestHspaTransportBlockSizeByIndex
        {
            get
            {
                return latestHspaTransportBlockSizeByIndex;
            }
            private set
            {
                latestHspaTransportBlockSizeByIndex = value;
            }
        }
        protected bool IsMimoConfigured
        {
            get
            {
                if(NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaSessionType))
                {
                    return LatestHspaSessionType.Value == NORRIRA.Business.HspaSessionTypeValue.MIMO;
                }
                return false;
            }
        }
        protected int GetTransportBlockSizeIndexFromActualBlockSize(int transportBlockSize)
        {
            if(NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaTransportBlockSizeByIndex))
            {
                var index = LatestHspaTransportBlockSizeByIndex.IndexOf(transportBlockSize);
                // IndexOf gives -1 when the size is absent from the table; otherwise the list
                // position is mapped through ConvertToKey so callers get the table's key, not the
                // position.
                if (index != -1)
                {
                    return LatestHspaTransportBlockSizeByIndex.ConvertToKey(index);
                }
            }
            return -1;
        }
        void OnHspaSessionType(HspaSessionType ie)
        {
            // Stored with no out-of-context signal, unlike the table handler below.
            LatestHspaSessionType = ie;
        }
        void OnHspaTransportBlockSizeByIndex(HspaTransportBlockSizeByIndex ie)
        {
            // Stored even when out of context, so lookups still see it but return -1 through the
            // context check.
            LatestHspaTransportBlockSizeByIndex = ie;
            if(ie.InContext == false)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
        HspaSessionType latestHspaSessionType;
        HspaTransportBlockSizeByIndex latestHspaTransportBlockSizeByIndex;
    }
}
