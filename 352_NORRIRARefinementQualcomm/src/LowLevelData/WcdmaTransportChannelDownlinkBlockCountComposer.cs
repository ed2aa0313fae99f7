/*
 * Reports the number of received CRC blocks from a Qualcomm BLER record for each transport channel
 * identity in the latest WCDMA downlink identity list. Output follows that list's order, so each
 * value lines up with its identity.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [ComposerDependency(MessageIdentity.QualcommBler)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class WcdmaTransportChannelDownlinkBlockCountComposer : NORRIRA.Refinement.Shared.WcdmaTransportChannelDownlinkBlockCountComposer
    {
        #region Protected Methods

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[]
                                              {
                                                  ComposerTaskBuilder.Receive<QualcommBler>(
                                                      msg => msg.IsMessage(MessageIdentity.QualcommBler),
                                                      OnQualcommBler),
                                                  this.BaseComposerTask
                                              });
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaTransportChannelDownlinkBlockCountComposer();
        }

        #endregion

        #region Event Handlers

        private void OnQualcommBler(QualcommBler msg)
        {
            // Without a decoded record and an identity list that is present and in context,
            // nothing is produced, not even an out-of-context marker.
            if (msg.TryDecodeMessage() && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaTransportChannelDownlinkIdentity))
            {
                var veryNewBlockErrorCountValues = new List<short>();

                foreach (byte identity in LatestWcdmaTransportChannelDownlinkIdentity.Value)
                {
                    var found = false;

                    // Every matching element is added, so an identity that appears twice in the
                    // record yields two values and shifts the later entries.
                    foreach (QualcommBler.TransportChannel_ArrayElement transportChannel in msg.TransportChannel_Array)
                    {
                        if (transportChannel.TrChanId == identity)
                        {
                            found = true;
                            veryNewBlockErrorCountValues.Add((short) transportChannel.Crc_Rec);
                        }
                    }

                    // -1 marks an identity with no block in this record and keeps one slot per
                    // identity. For example, identities 1 and 3 against a record holding only
                    // channel 1 with 20 received blocks give 20, -1.
                    if (!found)
                    {
                        veryNewBlockErrorCountValues.Add(-1);
                    }
                }

                this.Create(msg.UtcTime, veryNewBlockErrorCountValues);
            }
        }
        #endregion
    }
}
