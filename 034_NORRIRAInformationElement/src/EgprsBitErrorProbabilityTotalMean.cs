using System;

using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EgprsBitErrorProbabilityTotalMean : InformationElement<EgprsBitErrorProbabilityTotalMean, int>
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
