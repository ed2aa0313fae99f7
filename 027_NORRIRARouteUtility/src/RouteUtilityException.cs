// Written for the build (the part had none): the error ReportHelper raises when the report data cannot be gathered,
// and MainWindow shows its message.
namespace NORRIRA.RouteUtility
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// A failure of the route utility's own work, carrying the message to show.
    /// </summary>
    [Serializable]
    public class RouteUtilityException : Exception
    {
        public RouteUtilityException()
        {
        }

        public RouteUtilityException(string message)
            : base(message)
        {
        }

        public RouteUtilityException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected RouteUtilityException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
