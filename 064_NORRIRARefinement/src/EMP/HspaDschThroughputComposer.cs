/*
 * Turns decoded HS-DSCH throughput messages into single throughput values in kbps while an HSPA
 * session type is in context. OnActivate adds a receiver for message 21262 next to the inherited
 * base task. The handler picks one of two conversions, depending on whether the message carries
 * version-2 data.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.EMP
{
    [ComposerDependency((MessageIdentity)21262)]
    [ComposerProducerIdentity((ProducerIdentity)4083)]
    public class HspaDschThroughputComposer : Shared.HspaDschThroughputComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder
                .Choice(BaseComposerTask
                      , ComposerTaskBuilder.Receive<TvpHsDschThroughput>(msg => msg.IsMessage((MessageIdentity)21262),
                                                                         OnTvpHsDschThroughput));
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new HspaDschThroughputComposer();
        }

        private void OnTvpHsDschThroughput(TvpHsDschThroughput msg)
        {
            if (LatestHspaSessionType.IsNotNullAndInContext())
            {
                if (msg.TryDecodeMessage())
                {
                    var bitRate = msg.DataThroughput;
                    if (msg.OptionalVersion2 != null)
                    {
                        // Without physical-layer info there is no period to divide by, so the
                        // message is dropped and nothing is emitted.
                        if (msg.Layer1Header.OptionalphyInfo == null)
                            return;
                        // Example: a PhyPeriod of 100 gives an interval of 0.2, so a
                        // DataThroughput of 50 becomes 250 kbps.
                        var tempInterval = msg.Layer1Header.OptionalphyInfo.PhyPeriod * 0.002;
                        var kbps = bitRate / tempInterval;
                        // The new rate is averaged with the first stored throughput value, so a
                        // previous 150 kbps turns 250 into (250 + 150) / 2 = 200. With no stored
                        // value, the raw rate is kept.
                        if (LatestHspaDschThroughput.IsNotNullAndInContext() &&
                            LatestHspaDschThroughput.Value.Count > 0)
                        {
                            var value = LatestHspaDschThroughput.Value[0].ToDouble(Unit.Kbps);
                            if (value != null)
                                kbps = (kbps + value.Value) / 2;
                        }
                        CreateSingleThroughput(msg.UtcTime, new Business.Throughput(kbps, Unit.Kbps));
                    }
                    else
                        CreateSingleThroughput(msg.UtcTime, new Business.Throughput(msg.DataThroughput, Unit.Kbps));
                }
            }
        }
    }
}
