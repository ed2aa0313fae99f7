namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class EpsPdschBlockErrorRate : InformationElement<EpsPdschBlockErrorRate, double>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return null;
            }

            // Example: a stored 0.025 gives 2.5 for Percent and 0.025 for Ratio or any other unit.
            switch (unit)
            {
                case Unit.Percent:
                    return this.Value * 100;
                default:
                    return this.Value * 1;
            }
        }

        public override string ToString(int key, Unit unit)
        {
            string returnedString = string.Empty;
            var value = ToDouble(key, unit);

            if (value.HasValue)
            {
                switch (unit)
                {
                    case Unit.Percent:
                        {
                            var doubleValue = value.Value;
                            returnedString = doubleValue.ToString("F1", CultureInfo.InvariantCulture);
                            break;
                        }

                    case Unit.Ratio:
                        {
                            var doubleValue = value.Value;
                            returnedString = doubleValue.ToString("F4", CultureInfo.InvariantCulture);
                            break;
                        }
                }
            }

            return returnedString;
        }
    }
}
