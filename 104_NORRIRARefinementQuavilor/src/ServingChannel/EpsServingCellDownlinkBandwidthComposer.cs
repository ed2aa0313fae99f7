/*
 * Sets the serving cell downlink bandwidth from Quavilor LPHY parameter reports. A decoded report
 * is used only while the latest downlink EARFCN is present and in context. Its bandwidth code is
 * mapped to EpsBandwidth and passed, with the report's cell id and the primary EARFCN, to
 * UpdateBandwidthTable.
 */
using System;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Quavilor;
    using LteBandwidth = NORRIRA.Decoder.Messages.Quavilor.LteBandwidth;
using NORRIRA.Refinement.Shared;
using NORRIRA.InformationElement;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Quavilor.ServingChannel
{
    [ComposerProducerIdentity(ProducerIdentity.Quavilor)]
    [ComposerDependency(MessageIdentity.QuavilorLphyParameterInfo)]
    public class EpsServingCellDownlinkBandwidthComposer : Shared.EpsServingCellDownlinkBandwidthComposer
    {
        /// <summary>
        /// Quavilor PHY parameter reports are offered alongside the shared base task, so either
        /// source can drive this composer.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<QuavilorLphyParameterInfoMessage>(msg => msg.IsMessage(MessageIdentity.QuavilorLphyParameterInfo), OnQuavilorLphyParameterInfoMessage),
                BaseComposerTask
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsServingCellDownlinkBandwidthComposer();
        }

        void OnQuavilorLphyParameterInfoMessage(QuavilorLphyParameterInfoMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Without an in-context EARFCN the report is dropped, so this output relies on a
                // downlink EARFCN having been published first.
                if (LatestEpsServingCellDownlinkEarfcn.IsNotNullAndInContext())
                {
                    // The primary EARFCN keys the table entry together with the cell id from this
                    // report.
                    Earfcn earfcn = LatestEpsServingCellDownlinkEarfcn.PrimaryEarfcn;
                    // Null for an unmapped bandwidth code; the null is still handed to the table
                    // update.
                    Nullable<EpsBandwidth> bandwidth = ConvertQuavilorBandwidth(msg.DownlinkBandwidth);

                    //Updates PCell and derived SCells bandwiths in history table
                    UpdateBandwidthTable((int)msg.CellId, earfcn, bandwidth);
                }
            }
        }

        /// <summary>
        /// Maps each of the six LTE bandwidth codes to its EpsBandwidth; any other value, including
        /// an undefined enum value, yields null. Example: MHz1_4 gives Bandwidth1p4MHz.
        /// </summary>
        static Nullable<EpsBandwidth> ConvertQuavilorBandwidth(LteBandwidth value)
        {
            switch (value)
            {
                case LteBandwidth.MHz1_4: return new Nullable<EpsBandwidth>(EpsBandwidth.Bandwidth1p4MHz);
                case LteBandwidth.MHz3: return new Nullable<EpsBandwidth>(EpsBandwidth.Bandwidth3MHz);
                case LteBandwidth.MHz5: return new Nullable<EpsBandwidth>(EpsBandwidth.Bandwidth5MHz);
                case LteBandwidth.MHz10: return new Nullable<EpsBandwidth>(EpsBandwidth.Bandwidth10MHz);
                case LteBandwidth.MHz15: return new Nullable<EpsBandwidth>(EpsBandwidth.Bandwidth15MHz);
                case LteBandwidth.MHz20: return new Nullable<EpsBandwidth>(EpsBandwidth.Bandwidth20MHz);
                default: return null;
            }
        }
    }
}
