/*
 * Keeps post-processing publishers in step with open routes: when the reader manager opens a
 * route, a publisher is fetched for its identity, and when it closes one, that publisher is
 * removed. The handlers are attached in the constructor and detached on disposal.
 */
using Microsoft.Practices.Unity;

using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Route;


namespace NORRIRA.Refinement.Publisher
{
    public class PostProcessingContainerPublisherManager : ContainerPublisherManager
    {
        private readonly IRouteReaderManager readerManager;

        public PostProcessingContainerPublisherManager(IRouteReaderManager readerManager, IUnityContainer container)
            : base(PublisherType.PostProcessing, container)
        {
            this.readerManager = readerManager;
            readerManager.Opened += OnRouteOpened;
            readerManager.Closed += OnRouteClosed;
        }

        protected override void OnDispose(bool disposing)
        {
            // On the finalizer path nothing runs, not even the base disposal.
            if (!disposing) return;

            base.OnDispose(true);

            // Detaching lets the reader manager drop its references to this manager.
            readerManager.Opened -= OnRouteOpened;
            readerManager.Closed -= OnRouteClosed;
        }

        private void OnRouteOpened(object sender, RouteEventArgs e)
        {
            // Called only for its effect; the returned publisher is discarded.
            GetPublisher(e.Identity);
        }

        private void OnRouteClosed(object sender, RouteEventArgs e)
        {
            RemovePublisher(e.Identity);
        }
    }
}
