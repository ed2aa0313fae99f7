using NORRIRA.DataModel;
using NORRIRA.DataReduction;
using NORRIRA.DataReduction.Filter;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

using Microsoft.Practices.Unity;

namespace NORRIRA.Transformation.Data
{
    /// <summary>
    /// Class that implements the NORRIRA.Transformation.Data transformation provider without Datafile interfaces support
    /// </summary>
    [ProducerIdentity(ProducerIdentity.VoipIpDecoderProvider)] // VOIP
    [ProducerIdentity(ProducerIdentity.TCPProviderDecoderIdentity)] // TCP
    [ProducerIdentity(ProducerIdentity.UDPProviderDecoderIdentity)] // UDP
    public class RealtimeOnlyTransformationProvider : TransformationProvider
    {
        /// <summary>
        /// Constructor for the provider
        /// </summary>
        /// <param name="container">The unity container</param>
        public RealtimeOnlyTransformationProvider(IUnityContainer container)
            : base(container)
        {
        }

        /// <summary>
        /// Called on provider activation
        /// </summary>
        protected override void OnActivate()
        {
            // The base chain is built first, so DropAllPacketsFilter is added after every base
            // filter, including SipDuplicateMessageFilter.
            base.OnActivate();

            // Dont support DataFiles interface
            AddFilter<DropAllPacketsFilter>();
        }
    }
}
