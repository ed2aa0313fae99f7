using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class CdmaFsch0FrameLength : InformationElement<CdmaFsch0FrameLength, DataSize>
    {
        /// <summary>
        /// DataSize converts itself to the requested unit; invalid items give null rather than
        /// zero.
        /// </summary>
        public override double? ToDouble(int key, Unit unit)
        {
            return IsValid() ? Value.ToDouble(unit) : (double?) null;
        }

        public override string ToString(int key, Unit unit)
        {
            return (IsValid()) ? Value.ToString(unit) : string.Empty;
        }
    }
}
