using System.Globalization;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Information element that reports that streaming intermediate vsqi.
    /// </summary>
    public sealed partial class StreamingIntermediateVsqi : Event<StreamingIntermediateVsqi, double>
    {
        public override string ToString()
        {
            return Vsqi.ToString("", CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// StreamingIntermediateVsqi as factored record to be processed by streaming quality algorithm.
        /// </summary>
        [ExportedProperty]
        public double Vsqi
        {
            get { return Value; }
        }
    }
}
