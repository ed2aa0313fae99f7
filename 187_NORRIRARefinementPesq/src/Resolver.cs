namespace NORRIRA.Refinement.Pesq
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Pesq.SpeechQuality;

    /// <summary>
    /// The composer resolver the PESQ service provider module (102) registers: this part's composers, registered in a container of
    /// its own (it stood nowhere; written from 102's registration and 055's ComposerResolver, as 018's resolver;
    /// moved here from 102).
    /// </summary>
    public class Resolver : ComposerResolver
    {
        public Resolver(IUnityContainer container)
            : base(container.CreateChildContainer())
        {
            RegisterType<IComposer, AqmAlgorithmDownlinkComposer>("AqmAlgorithmDownlink");
            RegisterType<IComposer, AqmAlgorithmUplinkComposer>("AqmAlgorithmUplink");
            RegisterType<IComposer, AqmAudioChannelTypeDownlinkComposer>("AqmAudioChannelTypeDownlink");
            RegisterType<IComposer, AqmEchoAttenuationComposer>("AqmEchoAttenuation");
            RegisterType<IComposer, AqmEchoCorrelationComposer>("AqmEchoCorrelation");
            RegisterType<IComposer, AqmEchoDelayComposer>("AqmEchoDelay");
            RegisterType<IComposer, AqmEchoPowerComposer>("AqmEchoPower");
            RegisterType<IComposer, AqmEventComposer>("AqmEvent");
            RegisterType<IComposer, AqmPolqaNbScoreDownlinkComposer>("AqmPolqaNbScoreDownlink");
            RegisterType<IComposer, AqmPolqaNbScoreUplinkComposer>("AqmPolqaNbScoreUplink");
            RegisterType<IComposer, AqmPolqaSwbScoreDownlinkComposer>("AqmPolqaSwbScoreDownlink");
            RegisterType<IComposer, AqmPolqaSwbScoreUplinkComposer>("AqmPolqaSwbScoreUplink");
            RegisterType<IComposer, AqmSentenceDownlinkComposer>("AqmSentenceDownlink");
            RegisterType<IComposer, AqmSentenceUplinkComposer>("AqmSentenceUplink");
            RegisterType<IComposer, AqmSourceDownlinkComposer>("AqmSourceDownlink");
            RegisterType<IComposer, AqmSourceUplinkComposer>("AqmSourceUplink");
            RegisterType<IComposer, AqmVolumeDownlinkComposer>("AqmVolumeDownlink");
            RegisterType<IComposer, AqmVolumeUplinkComposer>("AqmVolumeUplink");
            RegisterType<IComposer, FrequentAqmScoreDownlinkComposer>("FrequentAqmScoreDownlink");
            RegisterType<IComposer, FrequentAqmScoreUplinkComposer>("FrequentAqmScoreUplink");
            RegisterType<IComposer, SpeechPathDelayRoundTripTimeComposer>("SpeechPathDelayRoundTripTime");
            RegisterType<IComposer, PesqScoreDownlinkComposer>("PesqScoreDownlink");
            RegisterType<IComposer, PesqScoreUplinkComposer>("PesqScoreUplink");
        }
    }
}
