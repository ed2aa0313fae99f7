namespace NORRIRA.Instrumentation.Route
{
    /// <summary>
    /// This is a class that encapsulates the Route Instrumentation Provider creation and provides empty instance seal.
    /// </summary>
    public class NullRouteInstrumentationProvider : IRouteInstrumentationProvider
    {
        /// <summary>
        /// Logs the message of written data amount.
        /// </summary>
        /// <param name="writtenData">Amount of written data.</param>
        public void FireWriteDataEvent(int writtenData)
        {
        }

        /// <summary>
        /// Removes the counter instance.
        /// </summary>
        /// <returns>Returns true.</returns>
        public bool RemoveCounterInstance()
        {
            return true;
        }

        /// <summary>
        /// Gets/Sets the instance description for Route Instrumentation Provider instance.
        /// </summary>
        public string InstanceDescription { get; set; }
    }
}
