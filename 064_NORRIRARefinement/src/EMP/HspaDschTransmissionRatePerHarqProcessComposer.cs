/*
 * Builds per-HARQ-process transmission records from decoded HS-SCCH data while an HSPA session
 * type is in context. Each subframe entry that is flagged for this UE and passed CRC goes into one
 * HspaDschTransmissionRatePerHarqProcessValue. That one value feeds both the new-transmission and
 * retransmission outputs. A message with no such entry marks both outputs out of context.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.EMP
{
    [ComposerDependency((MessageIdentity)21260)]
    [ComposerProducerIdentity((ProducerIdentity)4083)]
    public class HspaDschTransmissionRatePerHarqProcessComposer : Shared.HspaDschTransmissionRatePerHarqProcessComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.
                Choice(SharedComposerTask,
                       ComposerTaskBuilder
                           .Receive<Decoder.Messages.BraneNia.TvpHsScchData>(msg => msg.IsMessage((MessageIdentity)21260),
                                                                                 OnTvpHsScchData));
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new HspaDschTransmissionRatePerHarqProcessComposer();
        }

        private void OnTvpHsScchData(Decoder.Messages.BraneNia.TvpHsScchData msg)
        {
            // When the session type is not in context or decoding fails, nothing is emitted, not
            // even an out-of-context marker.
            if (LatestHspaSessionType.IsNotNullAndInContext() && msg.TryDecodeMessage())
            {
                // Every transmission is booked under the lowest cell and carrier dimension
                // indices, so entries are never split by cell or carrier.
                int celIndex = ExtendsInformationElementDimensionIdentity.MinIndex(InformationElementDimensionIdentity.Cell);
                int carrierIndex = ExtendsInformationElementDimensionIdentity.MinIndex(InformationElementDimensionIdentity.Carrier);

                HspaDschTransmissionRatePerHarqProcessValue all = new HspaDschTransmissionRatePerHarqProcessValue();

                foreach (IeTvpHS_SCCHData_Item t in msg.SF_BitFieldList)
                {
                    // An entry counts only when both flags equal 1. Entries for other UEs or with
                    // a failed CRC are skipped without trace.
                    bool isForMyUe = t.HRNTI_BitField == 1;
                    bool isOkay = isForMyUe && t.CRCFlag == 1;
                    if (isOkay)
                    {
                        // The NDI bit goes in as a boolean together with the HARQ process number.
                        bool ndi = (t.NDI == 1);
                        byte processId = t.HARQProcessNbr;
                        all.AddTransmission(celIndex, carrierIndex, processId, ndi);
                    }
                }
                
                if (all.ContainAnyTransmission)
                {
                    CreateHspaDschNewTransmissionRatePerHarqProcess(msg.UtcTime, all);
                    CreateHspaDschRetransmissionRatePerHarqProcess(msg.UtcTime, all);
                }
                else
                {
                    CreateHspaDschNewTransmissionRatePerHarqProcessOutOfContext(msg.UtcTime);
                    CreateHspaDschRetransmissionRatePerHarqProcessOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
