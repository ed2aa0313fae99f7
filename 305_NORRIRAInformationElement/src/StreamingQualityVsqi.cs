using System.Globalization;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Information element that reports that StreamingQualityVsqi.
    /// </summary>
    public sealed partial class StreamingQualityVsqi : Event<StreamingQualityVsqi, double>
    {
        public override string ToString()
        {
            double vsqi = Vsqi;
            return vsqi.ToString("", CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// StreamingQualityVsqi as factored record to be processed by streaming quality algorithm.
        /// </summary>
        [ExportedProperty]
        public double Vsqi
        {
            get { return Value; }
        }
    }
}
