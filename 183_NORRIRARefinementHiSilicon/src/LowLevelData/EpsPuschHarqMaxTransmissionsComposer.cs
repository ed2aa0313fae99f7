/*
 * Reports the maximum number of PUSCH HARQ transmissions from HiSilicon HARQ messages, in both
 * plain and carrier aggregation form. OnActivate combines receivers for the two message identities
 * with the base class SharedComposerTask. A message yields a value only when it decodes and its
 * HARQ block is present. Otherwise nothing is emitted, not even an out-of-context marker.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconLteLphyDtHarqInfo)]
    [ComposerDependency(MessageIdentity.HiSiliconLteLphyDtHarqInfoCa)]
    public class EpsPuschHarqMaxTransmissionsComposer : Shared.EpsPuschHarqMaxTransmissionsComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
                (
                ComposerTaskBuilder.Receive<HiSiliconLteLphyDtHarqInfo>
                (
                    msg => msg.IsMessage(MessageIdentity.HiSiliconLteLphyDtHarqInfo), OnHiSiliconLteLphyDtHarqInfo
                ),
                ComposerTaskBuilder.Receive<HiSiliconLteLphyDtHarqInfoCa>
                (
                    msg => msg.IsMessage(MessageIdentity.HiSiliconLteLphyDtHarqInfoCa), OnHiSiliconLteLphyDtHarqInfoCa
                ),
                SharedComposerTask
                );
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPuschHarqMaxTransmissionsComposer();
        }
        /// <summary>
        /// PuschMaxTransNum is passed to Create as read, with no sentinel check like the one in the
        /// power control composers.
        /// </summary>
        private void OnHiSiliconLteLphyDtHarqInfo(HiSiliconLteLphyDtHarqInfo msg)
        {
            if(msg.TryDecodeMessage())
            {
                if(msg.HarqInformation != null)
                { 
                    Create(msg.UtcTime, msg.HarqInformation.PuschMaxTransNum);
                }
            }
        }
        private void OnHiSiliconLteLphyDtHarqInfoCa(HiSiliconLteLphyDtHarqInfoCa msg)
        {
            if (msg.TryDecodeMessage())
            {
                if(msg.HarqInformationCa != null)
                { 
                    // Only HarqInfo[0], the first entry of the CA list, is used, and the other
                    // entries do not change the value.
                    Create(msg.UtcTime, msg.HarqInformationCa.HarqInfo[0].PuschMaxTransNum);
                }
           }
        }
    }
}
