/*
 * Registers the two PESQ generator filters when the provider is activated; the ProducerIdentity
 * attributes list the producers this provider is declared for, and the Unity container is handed
 * to the base provider.
 */
namespace NORRIRA.Transformation.Pesq
{
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.DataReduction;
    using NORRIRA.IdentityRepository;

    using Microsoft.Practices.Unity;

    /// <summary>
    /// The transformation provider for PESQ and AQM messages.
    /// </summary>
    [ProducerIdentity(ProducerIdentity.PesqMessageGenerator)]
    [ProducerIdentity(ProducerIdentity.PesqAqmReport)]
    [ProducerIdentity(ProducerIdentity.PesqAttachGenerator)]
    [ProducerIdentity(ProducerIdentity.AqmTalkReport)]
    [ProducerIdentity(ProducerIdentity.FreqAqmReport)]
    public class TransformationProvider : DataReduction.TransformationProvider
    {
        public TransformationProvider(IUnityContainer container)
            : base(container)
        {
        }

        /// <summary>
        /// This method is called at activation.
        /// </summary>
        [SuppressMessage("Microsoft.Reliability", "CA2000", Justification = "Filters are disposed by baseclass at the proper time")]
        protected override void OnActivate()
        {
            // The message generator filter is added before the frequent AQM downlink filter; both
            // generate under the PESQ message generator identity.
            this.AddFilter<PesqMessageGeneratorFilter>();
            this.AddFilter<FrequentAqmDownlinkGeneratorFilter>();
        }
    }
}
