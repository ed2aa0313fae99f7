// Written for 243 (its resource texts stood nowhere): the texts its composers read, as 269's Resources. The HTTP POST
// packet composer reads the time based measurement setting by this key (its HTTP GET sibling names it "TimeBasedMeasurement").
namespace NORRIRA.Refinement.Data.Properties
{
    internal static class Resources
    {
        internal static string ExceptionMediaTypeNotSupported { get { return "The media type is not supported."; } }
        internal static string TimeInformationSessionTimerStatus { get { return "TimeBasedMeasurement"; } }
    }
}
