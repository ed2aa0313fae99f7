/*
 * Watches streaming state information elements and service information for the streaming service,
 * and creates an event when that service becomes active. OnStreamingState sets a shared flag when
 * an in-context state is Error or Suspended. OnServiceInformation clears the flag on Failed or
 * Active, and on Active calls Create only if the flag was not set. BaseComposerTask sends each
 * received item to one of these two handlers.
 */
using System;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Shared.Event.Data
{
    /// <summary>
    /// Composer Dependencies
    /// </summary>
    [ComposerDependency(InformationElementIdentity.StreamingState)]
    [ComposerDependency(IdentityRepository.ServiceIdentity.Streaming)]
    public abstract class StreamingServiceNotAccessibleComposer : NORRIRA.InformationElement.StreamingServiceNotAccessibleComposer
    {
        #region Composer Members

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "This is the pattern we use and it is easily maintained")]
        protected IComposerTask BaseComposerTask
        {
            get {
                // Combines the two receivers. The predicates pass only the streaming state element
                // and service information items to their handlers.
                return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<StreamingState>(ie => ie.IsInformationElement(InformationElementIdentity.StreamingState), this.OnStreamingState),
                                                    ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(), this.OnServiceInformation));
            }
        }

        protected new virtual void OnServiceInformation(ServiceInformation si)
        {
            // Service information for any other service is ignored, so only streaming service
            // actions can change the flag or create events.
            if (si.Identity != IdentityRepository.ServiceIdentity.Streaming) 
                return;
            if (si.Action == ServiceAction.Failed) 
            {
                this.StreamingAccessible = false;         
            }
            else if (si.Action == ServiceAction.Active)
            {
                // Create runs only if no Error or Suspended state has set the flag since it was
                // last cleared. In both branches the flag ends up false.
                if (!this.StreamingAccessible) 
                {
                    base.Create(si.UtcTime);
                }
                this.StreamingAccessible = false;
            }
        }    

        private bool streamingAccessible = false;

        protected bool StreamingAccessible
        {
            get
            {
                return streamingAccessible;
            }
            set
            {
                streamingAccessible = value;
            }
        }

        private void OnStreamingState(StreamingState ie) 
        {
            if (ie.InContext)
            {
                switch (ie.Value)
                {
                    // Out-of-context states and all other values leave the flag unchanged.
                    case StreamingStateValue.Error:
                    case StreamingStateValue.Suspended:
                        this.StreamingAccessible = true;
                        break;
                }
            }
        }
        #endregion
    }
}
