namespace NORRIRA.ServiceModel
{
    using System;

    /// <summary>
    /// Thrown by a service's executer to end its session as stopped by the user.
    /// </summary>
    [Serializable]
    public class StopServiceExecutionException : Exception
    {
        public StopServiceExecutionException()
        {
        }

        public StopServiceExecutionException(string message)
            : base(message)
        {
        }
    }
}
