/*
 * Records the serving cell downlink bandwidth for the LTE_LG producer from
 * LGLteL1StatusInformation messages into the inherited bandwidth table, keyed by cell id. Nothing
 * is created directly here; the table is updated through UpdateBandwidthTable, and inputs other
 * than this message go to BaseComposerTask.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.InformationElement.ServingChannel;
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.LG.ServingChannel
{
    [ComposerDependency(MessageIdentity.LGLteL1StatusInformation)]
    [ComposerProducerIdentity(ProducerIdentity.LTE_LG)]
    public class EpsServingCellDownlinkBandwidthComposer : Shared.EpsServingCellDownlinkBandwidthComposer
    {
        public EpsServingCellDownlinkBandwidthComposer() { }

        #region Private message handling methods

        protected override IComposerTask OnActivate()
        {
            // Choice tries the L1 status receiver or falls back to the base task.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<LGLteL1StatusInformation>(
                    (msg) => msg.IsMessage(MessageIdentity.LGLteL1StatusInformation),
                    OnLGLteL1StatusInformation),
                BaseComposerTask
              );
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsServingCellDownlinkBandwidthComposer();
        }

        private void OnLGLteL1StatusInformation(LGLteL1StatusInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                EpsBandwidth bandWidth;
                // ToEnum maps the raw DlBandwidth to an EpsBandwidth; when the mapping fails the
                // table is left unchanged.
                if (global::NORRIRA.InformationElement.EpsServingCellDownlinkBandwidth.ToEnum(msg.DlBandwidth, out bandWidth))
                {
                    // The cell id is cast to int to serve as the table key.
                    UpdateBandwidthTable((int)msg.CellId, bandWidth);
                }
            }
        }

        #endregion
    }
}
