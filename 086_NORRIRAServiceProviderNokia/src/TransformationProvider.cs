namespace NORRIRA.Transformation.Nokia
{
    using Microsoft.Practices.Unity;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Transformation.Shared;

    /// <summary>
    /// The transformation provider the Nokia module registers. It stood nowhere and is written from the module: it
    /// serves the producers of 004's two identification decoders (V3 and legacy), whose messages relay to the layer-3
    /// decoders. Guess: the filters are the shared ones that work on GSM/UMTS layer-3 messages (the handover command
    /// carrying a GSM message, the SIBs of a system information BCH), as 151's provider adds them.
    /// </summary>
    [ProducerIdentity((ProducerIdentity)0xFF7)]
    [ProducerIdentity((ProducerIdentity)0xFF6)]
    [ProducerIdentity((ProducerIdentity)0xFF1)]
    [ProducerIdentity((ProducerIdentity)0xFF0)]
    [ProducerIdentity((ProducerIdentity)0xFFE)]
    [ProducerIdentity((ProducerIdentity)0xFFB)]
    [ProducerIdentity((ProducerIdentity)0xFF8)]
    [ProducerIdentity((ProducerIdentity)0x2009)]
    [ProducerIdentity((ProducerIdentity)0x200B)]
    [ProducerIdentity((ProducerIdentity)0x2014)]
    public class TransformationProvider : NORRIRA.DataReduction.TransformationProvider
    {
        public TransformationProvider(IUnityContainer container)
            : base(container)
        {
        }

        protected override void OnActivate()
        {
            AddFilter<GsmHandoverCommandFilter>();
            AddFilter<SibGenerationFilter>();
        }
    }
}
