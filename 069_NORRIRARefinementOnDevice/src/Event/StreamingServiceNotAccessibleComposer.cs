/*
 * Narrows the shared not-accessible composer to streaming services whose selection setting names
 * the YouTube HTTP service, forwarding their service information to the base handler and dropping
 * the rest.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared.Event.Data;

using IComposer = NORRIRA.Domain.Refinement.IComposer;
using ServiceAction = NORRIRA.Domain.ServiceModel.ServiceAction;
using ServiceInformation = NORRIRA.Domain.ServiceModel.ServiceInformation;

namespace NORRIRA.Refinement.OnDevice.Event
{
    /// <summary>
    /// This information element composes the streaming service not accessible information of HTTP UE streaming services.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.OnDevice)]
    public class StreamingServiceNotAccessibleComposer : Shared.Event.Data.StreamingServiceNotAccessibleComposer
    {
        /// <summary>
        /// Latched on each Start and kept for later service information until the next Start; false
        /// before any Start, so those messages are dropped.
        /// </summary>
        private bool isHttpUe;

        protected override Refinement.Composer.IComposerTask OnActivate()
        {
            // Only the base task is used; this class changes nothing but the filtering in
            // OnServiceInformation.
            return Refinement.Composer.ComposerTaskBuilder.Choice(
                BaseComposerTask
                );
        }

        protected override IComposer OnCreateDefault()
        {
            return new StreamingServiceNotAccessibleComposer();
        }

        protected override void OnServiceInformation(ServiceInformation si)
        {
            if (si.Action == ServiceAction.Start)
            {
                isHttpUe = IsHttpUe(si);
            }

            // Stops and other non-start actions rely on the value set by the preceding Start.
            if (!isHttpUe)
            {
                return;
            }

            base.OnServiceInformation(si);
        }

        private static bool IsHttpUe(ServiceInformation si)
        {
            if (si.Identity == ServiceIdentity.Streaming)
            {
                string service = Refinement.Utility.DataRefinementHelperFunctions.GetSetting<string>(si.ServiceSettings, Literals.ServiceSelection);
                // Any other selection value counts as not HTTP, and non-streaming identities
                // return false without reading the settings.
                return service == Literals.ServiceSelectionYouTubeHttp;
            }
            return false;
        }
    }
}
