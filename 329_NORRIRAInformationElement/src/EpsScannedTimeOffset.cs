using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsScannedTimeOffset : InformationElement<EpsScannedTimeOffset, IDictionary<int, double>>
    {
        public override IEnumerable<int> PossibleKeys
        {
            get
            {
                return InContext ? Value.Keys : new System.Collections.ObjectModel.Collection<int>();
            }
        }

        public override bool IsKeyValid(int key)
        {
            return InContext ? IsKeyInRange(key) : false;
        }

        public override bool IsValid(int key, Unit unit)
        {
            // The range test runs only once the key is known to be in context and present.
            if (IsKeyValid(key)
                && Value.TryGetValue(key, out double result))
            {
                return IsElementValid(result);
            }

            return false;
        }

        public override double? ToDouble(int key, Unit unit)
        {
            // The conditional operator binds more loosely than the &&, so both checks must pass
            // before the found value is wrapped.
            return InContext && Value.TryGetValue(key, out double result) ? new double?( result ) : null;
        }

        public override string ToString(int key, Unit unit)
        {
            // InvariantCulture keeps the decimal separator a full stop whatever the machine's
            // locale, so 12.5 is always written as "12.5".
            return InContext
                   && Value.TryGetValue(key, out double result)
                ? result.ToString( CultureInfo.InvariantCulture )
                : string.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<IDictionary<int, double>>(this, () => Value);
        }

        private static bool IsElementValid(double timeOffset)
        {
            // The range is inclusive: 0.0 and 307199.0 pass, while -0.5 and 307199.5 fail.
            return timeOffset >= 0.0 && timeOffset <= 307199.0;
        }

        private bool IsKeyInRange(int key)
        {
            return Value.ContainsKey(key);
        }
    }
}
