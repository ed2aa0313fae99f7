namespace NORRIRA.Refinement.QualityMeasurement
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.QualityMeasurement.SpeechQuality;

    /// <summary>
    /// The composer resolver the quality measurement module (024) registers: this part's composers, registered in a container
    /// of its own (it stood nowhere; written from 024's registration and 055's ComposerResolver, as 018's resolver; moved here
    /// from 024). Of the two POLQA narrowband uplink composers (this namespace's and SpeechQuality's, which compose the same
    /// element) it registers this namespace's, as its POLQA super wideband siblings are written (a guess).
    /// </summary>
    public class Resolver : ComposerResolver
    {
        public Resolver(IUnityContainer container)
            : base(container.CreateChildContainer())
        {
            RegisterType<IComposer, AqmAlgorithmDownlinkComposer>("AqmAlgorithmDownlink");
            RegisterType<IComposer, AqmAlgorithmUplinkComposer>("AqmAlgorithmUplink");
            RegisterType<IComposer, AqmAudioChannelTypeDownlinkComposer>("AqmAudioChannelTypeDownlink");
            RegisterType<IComposer, AqmEventComposer>("AqmEvent");
            RegisterType<IComposer, AqmSentenceDownlinkComposer>("AqmSentenceDownlink");
            RegisterType<IComposer, AqmSentenceUplinkComposer>("AqmSentenceUplink");
            RegisterType<IComposer, AqmSourceDownlinkComposer>("AqmSourceDownlink");
            RegisterType<IComposer, AqmSourceUplinkComposer>("AqmSourceUplink");
            RegisterType<IComposer, HandoverSpeechInterruptionDownlinkComposer>("HandoverSpeechInterruptionDownlink");
            RegisterType<IComposer, PesqScoreDownlinkComposer>("PesqScoreDownlink");
            RegisterType<IComposer, PesqScoreUplinkComposer>("PesqScoreUplink");
            RegisterType<IComposer, PolqaNbScoreDownlinkComposer>("PolqaNbScoreDownlink");
            RegisterType<IComposer, PolqaNbScoreUplinkComposer>("PolqaNbScoreUplink");
            RegisterType<IComposer, PolqaSwbScoreDownlinkComposer>("PolqaSwbScoreDownlink");
            RegisterType<IComposer, PolqaSwbScoreUplinkComposer>("PolqaSwbScoreUplink");
            RegisterType<IComposer, SpeechInterruptionDownlinkComposer>("SpeechInterruptionDownlink");
            RegisterType<IComposer, SpeechInterruptionTimeDownlinkComposer>("SpeechInterruptionTimeDownlink");
            RegisterType<IComposer, SpeechPathDelayRoundTripTimeComposer>("SpeechPathDelayRoundTripTime");
            RegisterType<IComposer, AqmVolumeDownlinkComposer>("AqmVolumeDownlink");
            RegisterType<IComposer, AqmVolumeUplinkComposer>("AqmVolumeUplink");
        }
    }
}
