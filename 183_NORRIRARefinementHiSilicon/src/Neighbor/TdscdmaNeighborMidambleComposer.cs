/*
 * Builds the TD-SCDMA neighbor midamble list from the HiSilicon UE TDS measurement info
 * notification for the shared base composer. It selects entries as the carrier RSSI and cell
 * parameter composers do, but records ucMidamble, and it pairs its receive task with
 * SharedComposerTask instead of BaseComposerTask. A null or short list, or no qualifying entry,
 * gives an out-of-context element.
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
    public class TdscdmaNeighborMidambleComposer : Shared.TdscdmaNeighborMidambleComposer
    {
        #region Public methods

        public TdscdmaNeighborMidambleComposer()
        {
        }
        #endregion

        #region Protected methods

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<HiSiliconUeTdsUeMeasInfo>
                        (msg => msg.IsMessage(MessageIdentity.HISILICON_CUSTOM_NTF_L1_UE_TDS_UE_MEAS_INFO),
                            OnHiSiliconUeTdsUeMeasInfo),
                    SharedComposerTask);
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaNeighborMidambleComposer();
        }
        #endregion

        #region Private methods

        private void OnHiSiliconUeTdsUeMeasInfo(HiSiliconUeTdsUeMeasInfo msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A null list is handled like a list with fewer than two entries and produces an
                // out-of-context element.
                if (msg.astCellInfo != null && msg.astCellInfo.Count >= 2)
                {
                    List<int> receivedMidambleList = new List<int>();

                    // Caps the scan at 32 entries, starting from index 1; for example, 3 entries
                    // give indices 1 and 2.
                    var maxNumOfMeasurement = msg.astCellInfo.Count > 32 ? 32 : msg.astCellInfo.Count;
                    for (var i = 1; i < maxNumOfMeasurement; i++)
                    {
                        // The filter uses usCellId, not the midamble, so a midamble of 0 is still
                        // added when its cell id is nonzero.
                        if (msg.astCellInfo[i].usCellId > 0)
                        {
                            receivedMidambleList.Add(msg.astCellInfo[i].ucMidamble);
                        }
                    }

                    if (receivedMidambleList.Count > 0)
                        Create(msg.UtcTime, receivedMidambleList);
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
