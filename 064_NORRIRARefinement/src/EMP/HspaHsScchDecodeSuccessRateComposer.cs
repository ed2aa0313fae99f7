/*
 * Counts, for each decoded HS-SCCH message, the subframe entries addressed to this UE and how many
 * of those also passed CRC. The counts are emitted while an HSPA session type is in context;
 * otherwise the output is marked out of context.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.EMP
{
    [ComposerDependency((MessageIdentity)21260)]
    [ComposerProducerIdentity((ProducerIdentity)4083)]
    public class HspaHsScchDecodeSuccessRateComposer : Shared.HspaHsScchDecodeSuccessRateComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.
                       Choice(BaseComposerTask,
                              ComposerTaskBuilder
                                  .Receive<Decoder.Messages.BraneNia.TvpHsScchData>(msg => msg.IsMessage((MessageIdentity)21260),
                                                                                        OnTvpHsScchData));
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new HspaHsScchDecodeSuccessRateComposer();
        }

        private void OnTvpHsScchData(Decoder.Messages.BraneNia.TvpHsScchData msg)
        {
            // A null subframe list is handled like a missing session or a failed decode and goes
            // to the out-of-context branch.
            if (LatestHspaSessionType.IsNotNullAndInContext() && msg.TryDecodeMessage() && msg.SF_BitFieldList != null)
            {
                int crcOkCount = 0;
                int nTTI = 0;
                // Example: four entries, three with HRNTI_BitField 1 and two of those with CRCFlag
                // 1, give nTTI 3 and crcOkCount 2, emitted as Create(time, 3, 2, null, null).
                for (int i = 0; i < msg.SF_BitFieldList.Count; i++)
                {
                    IeTvpHS_SCCHData_Item t = msg.SF_BitFieldList[i];
                    bool isForMyUe = t.HRNTI_BitField == 1;
                    bool isOkay = isForMyUe && t.CRCFlag == 1;
                    if (isForMyUe)
                    {
                        nTTI++;
                        if (isOkay)
                        {
                            crcOkCount++;
                        }
                    }
                }
                // If no entry was addressed to this UE, nothing is emitted, neither a value nor an
                // out-of-context marker.
                if (nTTI > 0)
                {
                    Create(msg.UtcTime, nTTI, crcOkCount, null, null);
                }
            }
            else
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
