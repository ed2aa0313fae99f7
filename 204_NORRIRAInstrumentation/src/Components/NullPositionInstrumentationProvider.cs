namespace NORRIRA.Instrumentation.Components
{
    /// <summary>
    /// This is a class that encapsulates the Position Instrumentation Provider creation and provides empty instance seal.
    /// </summary>
    public class NullPositionInstrumentationProvider : IPositionInstrumentationProvider
    {
        /// <summary>
        /// Logs a valid position.
        /// </summary>
        public void FireValidPositionEvent()
        {
        }

        /// <summary>
        /// Logs an invalid position.
        /// </summary>
        public void FireInvalidPositionEvent()
        {
        }

        /// <summary>
        /// Logs if the position is set to default.
        /// </summary>
        public void FireResetPositionEvent()
        {
        }

        public void Latitude(string value)
        {
        }

        public void Longitude(string value)
        {
        }

        public void Speed(string value)
        {
        }

        /// <summary>
        /// Gets/Sets the instance description for Position Instrumentation Provider instance.
        /// </summary>
        public string InstanceDescription { get; set; }
    }
}
