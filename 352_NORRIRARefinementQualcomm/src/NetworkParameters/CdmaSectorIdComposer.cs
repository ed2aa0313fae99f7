/*
 * Builds the CDMA sector ID from decoded Qualcomm1xEvdoSector messages, alongside the inherited
 * base task, by collecting the message's eight sector ID parts and passing them to
 * CreateIfChanged.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using Repository=NORRIRA.IdentityRepository;
using NORRIRA.IdentityRepository;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Qualcomm.NetworkParameters
{
    [ComposerDependencyAttribute(MessageIdentity.Qualcomm_1xEvdoSector)]
    [ComposerProducerIdentityAttribute(ProducerIdentity.MvsNrtQuallcommProducerId)]
    public class CdmaSectorIdComposer : Shared.CdmaSectorIdComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                    this.BaseComposerTask,
                    ComposerTaskBuilder.Receive<Qualcomm1xEvdoSector>(
                            (msg) => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoSector),
                            OnQualcommEvdoSector)
                );
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaSectorIdComposer();
        }

        private void OnQualcommEvdoSector(Qualcomm1xEvdoSector msg)
        {
            // There is no optional-contents check here; a message that fails to decode is the only
            // one skipped.
            if (!msg.TryDecodeMessage())
                return;
            // Parts are added in order from part0 to part7, so each list index matches its part
            // number; every part is cast to short before it is stored.
            List<Int16> sectorId = new List<Int16>();

            sectorId.Add((short)msg.SectorId_part0);
            sectorId.Add((short)msg.SectorId_part1);
            sectorId.Add((short)msg.SectorId_part2);
            sectorId.Add((short)msg.SectorId_part3);
            sectorId.Add((short)msg.SectorId_part4);
            sectorId.Add((short)msg.SectorId_part5);
            sectorId.Add((short)msg.SectorId_part6);
            sectorId.Add((short)msg.SectorId_part7);

            // The whole eight-element list is the value handed to CreateIfChanged; no part is
            // validated or marked out of context here.
            CreateIfChanged(msg.UtcTime, sectorId);
        }
    }
}
