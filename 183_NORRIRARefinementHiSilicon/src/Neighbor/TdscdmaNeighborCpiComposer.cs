/*
 * Builds the TD-SCDMA neighbor cell parameter id list from the HiSilicon UE TDS measurement info
 * notification for the shared base composer. It applies the same index and cell id rules as the
 * carrier RSSI composer but records usCellId itself. An empty result, or fewer than two entries,
 * gives an out-of-context element, and a failed decode gives nothing.
 */
#region Using Directives

using System.Collections.Generic;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

#endregion

namespace NORRIRA.Refinement.HiSilicon.Neighbor
{
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HISILICON_CUSTOM_NTF_L1_UE_TDS_UE_MEAS_INFO)]
    public class TdscdmaNeighborCpiComposer : Shared.TdscdmaNeighborCpiComposer
    {
        #region Protected methods

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<HiSiliconUeTdsUeMeasInfo>(msg => msg.IsMessage(MessageIdentity.HISILICON_CUSTOM_NTF_L1_UE_TDS_UE_MEAS_INFO), OnHiSiliconUeTdsUeMeasInfo),
                    BaseComposerTask);
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaNeighborCpiComposer();
        }

        #endregion

        #region Private methods

        private void OnHiSiliconUeTdsUeMeasInfo(HiSiliconUeTdsUeMeasInfo msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Index 0 is never read, so a single-entry list cannot yield a neighbor.
                if (msg.astCellInfo.Count >= 2)
                {
                    var receivedCpiList = new List<int>();

                    // Caps the scan at 32 entries; for example, 50 entries give indices 1 to 31,
                    // so at most 31 ids are kept.
                    var maxNumOfMeasurement = msg.astCellInfo.Count > 32 ? 32 : msg.astCellInfo.Count;
                    for (var i = 1; i < maxNumOfMeasurement; i++)
                    {
                        // A zero id is skipped, so every stored value is greater than zero.
                        if (msg.astCellInfo[i].usCellId > 0)
                        {
                            receivedCpiList.Add(msg.astCellInfo[i].usCellId);
                        }
                    }

                    if (receivedCpiList.Count > 0)
                        Create(msg.UtcTime, receivedCpiList);
                    else
                        CreateOutOfContext(msg.UtcTime);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        #endregion
    }
}
