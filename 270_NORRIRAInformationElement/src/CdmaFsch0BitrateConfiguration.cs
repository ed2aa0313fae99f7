using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class CdmaFsch0BitrateConfiguration : InformationElement<CdmaFsch0BitrateConfiguration, Throughput>
    {
        /// <summary>
        /// Throughput converts itself to the requested unit; an invalid item gives null, not zero.
        /// </summary>
        public override double? ToDouble(int key, Unit unit)
        {
            return IsValid() ? Value.ToDouble(unit) : (double?) null;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid() ? Value.ToString(unit) : string.Empty;
        }
    }
}
