using System.Globalization;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Information element that reports that StreamingQualityMtqi.
    /// </summary>
    public sealed partial class StreamingQualityMtqi : Event<StreamingQualityMtqi, double>
    {
        public override string ToString()
        {
            double mtqi = Mtqi;
            return mtqi.ToString("", CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// StreamingQualityMtqi as factored record to be processed by streaming quality algorithm.
        /// </summary>
        [ExportedProperty]
        public double Mtqi
        {
            get { return Value; }
        }
    }
}
