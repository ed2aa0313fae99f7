using System;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.Refinement.Domain;
using NORRIRA.Refinement.Shared;
using NORRIRA.InformationElement;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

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
                // The parameter report carries no channel number, so bandwidth is stored only
                // while a serving EARFCN is known and in context. Otherwise the report is dropped.
                if (LatestEpsServingCellDownlinkEarfcn.IsNotNullAndInContext())
                {
                    Earfcn earfcn = LatestEpsServingCellDownlinkEarfcn.PrimaryEarfcn;
                    // An unmapped chipset value still reaches the table update, as a null
                    // bandwidth.
                    Nullable<EpsBandwidth> bandwidth = ConvertQuavilorBandwidth(msg.DownlinkBandwidth);

                    //Updates PCell and derived SCells bandwiths in history table
                    UpdateBandwidthTable((int)msg.CellId, earfcn, bandwidth);
                }
            }
        }

        /// <summary>
        /// Maps the chipset bandwidth enum onto the domain enum. Any value not listed gives null
        /// rather than a nearest match.
        /// </summary>
        static Nullable<EpsBandwidth> ConvertQuavilorBandwidth(LteBandwidth value)
        {
            switch (value)
            {
                case LteBandwidth.Bandwidth1M4: return new Nullable<EpsBandwidth>(EpsBandwidth.Bandwidth1M4);
                case LteBandwidth.Bandwidth3M: return new Nullable<EpsBandwidth>(EpsBandwidth.Bandwidth3M);
                case LteBandwidth.Bandwidth5M: return new Nullable<EpsBandwidth>(EpsBandwidth.Bandwidth5M);
                case LteBandwidth.Bandwidth10M: return new Nullable<EpsBandwidth>(EpsBandwidth.Bandwidth10M);
                case LteBandwidth.Bandwidth15M: return new Nullable<EpsBandwidth>(EpsBandwidth.Bandwidth15M);
                case LteBandwidth.Bandwidth20M: return new Nullable<EpsBandwidth>(EpsBandwidth.Bandwidth20M);
                default: return null;
            }
        }
    }
}
