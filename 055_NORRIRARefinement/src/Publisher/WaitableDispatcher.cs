namespace NORRIRA.Refinement.Publisher
{

    /// <summary>
    /// Dispatcher that forwards processed container packages as they are.
    /// </summary>
    internal class WaitableDispatcher : BaseContainerDispatcher
    {
        /// <summary>
        /// If at least one or more containers were processed then perform dispatching already processed containers.
        /// </summary>
        protected internal override void OnContainers(ContainerPackage package)
        {
            // dispatch processed containers
            SendContainers(package);
        }

        #region Constructors.
        public WaitableDispatcher()
		{}
		#endregion

	}
}
