namespace NORRIRA.Instrumentation.ServiceModel
{
    /// <summary>
    /// This is a class that encapsulates the Service Instrumentation Provider creation and provides empty instance seal.
    /// </summary>
    public class NullServiceInstrumentationProvider : IServiceInstrumentationProvider
    {
        /// <summary>
        /// Logs the service stopped event.
        /// </summary>
        /// <param name="success">Indicates whether it is a success or restart.</param>
        public void FireServiceStoppedEvent(bool success)
        {
        }

        /// <summary>
        /// Logs a service started failed event.
        /// </summary>
        /// <param name="success">Success indicator.</param>
        public void FireStartFailedEvent(bool success)
        {
        }

        /// <summary>
        /// Gets/Sets the instance description for Service Instrumentation Provider instance.
        /// </summary>
        public string InstanceDescription { get; set; }
    }
}
