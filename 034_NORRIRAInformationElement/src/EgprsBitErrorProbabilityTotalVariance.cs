using System;

using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EgprsBitErrorProbabilityTotalVariance : InformationElement<EgprsBitErrorProbabilityTotalVariance, short>
    {
        public override string ToString(int key, Unit unit)
		{
			return String.Empty;
		}
		
		public override double? ToDouble(int key, Unit unit)
		{
            return this.IsValid() ? (double?)(this.Value / 10.0f) : null;
		}
    }
}
