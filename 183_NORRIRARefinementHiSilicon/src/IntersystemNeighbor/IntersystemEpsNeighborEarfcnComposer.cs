/*
 * Turns the HiSilicon measurement message named in ComposerDependency into a list of Earfcn values
 * for the shared EPS neighbour composer. OnActivate pairs a receiver for that one message identity
 * with the base's SharedComposerTask. The handler decodes the message, converts each measurement's
 * Earfcn to an int-based Earfcn and passes the list, with the message time, to Create.
 */
namespace NORRIRA.Refinement.HiSilicon.IntersystemNeighbor
{
    using System.Collections.Generic;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconInterlayerTdsMasterLteCellMeasurementInformation)]
    public class IntersystemEpsNeighborEarfcnComposer : NORRIRA.Refinement.Shared.IntersystemEpsNeighborEarfcnComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconInterlayerTdsMasterLteCellMeasurementInformation>(
                        msg => msg.IsMessage(MessageIdentity.HiSiliconInterlayerTdsMasterLteCellMeasurementInformation),
                        OnHiSiliconInterlayerTdsMasterLteCellMeasurementInformation),
                    this.SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns a fresh instance of this HiSilicon subclass rather than of the shared base.
            return new IntersystemEpsNeighborEarfcnComposer();
        }

        private void OnHiSiliconInterlayerTdsMasterLteCellMeasurementInformation(HiSiliconInterlayerTdsMasterLteCellMeasurementInformation msg)
        {
            // The else branch runs both when decoding fails and when a decoded message has null
            // Contents, so either case is reported out of context for that time.
            if (msg.TryDecodeMessage() && msg.Contents != null)
            {
                // A decoded message whose Measurements is null produces no output at all, neither
                // a value nor an out-of-context mark.
                if (msg.Contents.Measurements != null)
                {
                    // The list keeps the order of Measurements and keeps duplicates. An empty
                    // Measurements collection still calls Create, with an empty list.
                    List<Earfcn> result = new List<Earfcn>();
                    foreach (var measurement in msg.Contents.Measurements)
                    {
                        result.Add(new Earfcn((int)measurement.Earfcn));
                    }

                    this.Create(msg.UtcTime, result);
                }
            }
            else
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
